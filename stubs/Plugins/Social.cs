// Stand-ins for the Facebook and Twitter plug-ins (social sign-in is not rebuilt): empty feeds.
public class FacebookFeed
{
}

public class TwitterFeed
{
}
