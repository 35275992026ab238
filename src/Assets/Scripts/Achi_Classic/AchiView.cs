/*
 * Builds a scrollable achievements list from static state. Create instantiates one AchieView from
 * a prefab held by the UI camera's CustomStateController and stores the given bits. Start then
 * spawns 64 AchiItem rows under the view's first child and fills them, either from
 * GamePerformanceMonitor's Game Center list when Online is set or from the "Achievements_Classic"
 * text table keyed by ACHIEVEMENTS names. Create's assignment lands before Start runs, because
 * Start only runs on a later frame. Destroy clears the shared statics and removes the rows by
 * name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Drakkar;

public class AchiItem : MonoBehaviour
{
	internal Renderer icon;
	internal TextMesh title;
	internal TextMesh desc;
	
	internal Transform _transform;
	
	/// <summary>
	/// The row prefab must have children named Icon, Title and Desc; otherwise FindChild returns
	/// null and the member access on it throws.
	/// </summary>
	void Awake(){
		_transform = transform;
		icon = _transform.FindChild("Icon").renderer;
		title = _transform.FindChild("Title").GetComponent<TextMesh>();
		desc = _transform.FindChild("Desc").GetComponent<TextMesh>();
	}
	
	/// <summary>
	/// An active row shows its real title and description in dark grey. An inactive row replaces
	/// the text with "BLOCKED" and an empty description, all in grey.
	/// </summary>
	public void Setup(bool active, string tit, string des)
	{
		if (active){
			icon.materials[0].color = Color.white;
			title.color = new UnityEngine.Color(0.25f, 0.25f, 0.25f);
			title.text = tit;
			desc.color =  new UnityEngine.Color(0.25f, 0.25f, 0.25f);
			desc.text = des;
		}else{
			icon.materials[0].color = Color.grey;
			title.color = Color.grey;
			title.text = "BLOCKED";
			desc.color = Color.grey;
			desc.text = "";
		}
			
	}
	
	/// <summary>
	/// Recolors an existing row without touching its text; an active row turns yellow rather than
	/// Setup's dark grey.
	/// </summary>
	public void update(bool active){
		
		if (active){
			icon.materials[0].color = Color.white;
			title.color = Color.yellow;
			desc.color = Color.yellow;
		}else{
			icon.materials[0].color = Color.grey;
			title.color = Color.grey;
			desc.color = Color.grey;
		}
		
	}
	
}


public class AchieView : MonoBehaviour {
	
	public GameObject Item;
	

	
	/// <summary>
	/// Rows are appended after the existing children here. Start addresses row i as GetChild(i+1),
	/// so the scroller must hold exactly one child before the rows are added.
	/// </summary>
	internal Transform scroller;
	
	internal Transform top;
	internal Transform bottom;
	
	internal Camera scrollcam;
	
	internal float initialY;
	internal float Ysize;
	
	public static AchieView instance = null;
	
	/// <summary>
	/// Indexed by row, which is the position of the name in ACHIEVEMENTS. Online it holds the
	/// matching index in the monitor's list, or -1 when nothing matched. Offline each row maps to
	/// itself.
	/// </summary>
	public static int[] AchiLookup;
	
	/// <summary>
	/// Maps a Game Center achievement name to its monitor index and is filled only in online mode.
	/// </summary>
	public static Dictionary<string,int> Name_Index;
	public Drakkar.SoundFX BackSound;
	/// <summary>
	/// One bit per monitor-list position, set once Game Center reports the entry achieved; nothing
	/// here resets a bit to false.
	/// </summary>
	public static Drakkar.BitArray Achievements;
	public static bool Online;
	public static bool Open;

	public static AchiItem[] items;
	static int i;
	
	/// <summary>
	/// Only the first call instantiates the view. A later call only replaces Achi_bits, and the
	/// rows do not change because Start has already run.
	/// </summary>
	public static void Create(Drakkar.BitArray bits, string table)
	{
		if (instance == null)
		{
			GameObject obj = UICamView.Instance.GetComponent<CustomStateController>().Get_Var("AchiView", false) as GameObject;
			
			obj = GameObject.Instantiate(obj) as GameObject;
			
			instance = obj.GetComponent<AchieView>();
		}
		
		instance.Achi_bits = new Drakkar.BitArray(bits);

	}
	
	public static void Show(State_Controller sc)
	{
	}
	
	internal Drakkar.BitArray Achi_bits;
	
	void Start () {
		
		
		// Row k stands for the k-th name in the enum's value order, in both modes.
		string[] achi_names = ACHIEVEMENTS.GetNames(typeof(ACHIEVEMENTS));
		
		// Rows above this index have no enum name and are hidden at the end of Start. For example,
		// 20 names give stop = 19, which hides rows 20 to 63.
		int stop = achi_names.Length - 1;
		
		Achievements = new Drakkar.BitArray(64);
		
		AchiLookup = new int[64];
		
		Name_Index = new Dictionary<string, int>(64);
		
		items = new AchiItem[64];
		
		scroller = transform.GetChild(0);
		
		for (int i=0; i<64; i++)
		{
			AchiLookup[i] = -1;
			
			GameObject item = GameObject.Instantiate(Item) as GameObject;
			// Rows are named by index so that Destroy can find them again with FindChild.
			item.name = ""+i;
			item.transform.parent = scroller;
			items[i] = item.GetComponent<AchiItem>();
		}
		
		//achievement iOS
		
		if (Online)
		for (int i=0; i<GamePerformanceMonitor.instance.Achievements.Count; i++)
		{
			GameCenterAchievement gca = GamePerformanceMonitor.instance.Achievements[i];
			
			
			// A monitor entry whose name matches no enum name is never shown as a row.
			for (int k=0; k<achi_names.Length; k++)
			{
				if (achi_names[k]==gca.name)
				{
					// If two monitor entries share a name, the later one overwrites the lookup for
					// that row.
					AchiLookup[k] = i;
					break;
				}
			}
			
			// Bits are set by monitor position i, not by row index.
			if (gca.achieved)
			{
				Achievements[i] = true;
			}
		}
		
		//achievement Classic Offline
		if (!Online)
		{
			int s;
			string[] complete_file_name = ACHIEVEMENTS.GetNames(typeof(ACHIEVEMENTS));
			
			string[] complete_title = new string[complete_file_name.Length];
			string[] complete_desc = new string[complete_file_name.Length];
			
			// For name N, the title comes from line "ID_N" and the description from line "Desc_N".
			// If "ID_N" is missing at index 3, the row reads "Empty 3" and "Doesnt exist 3".
			Drakkar.DrakkarText testo = TextFiles.Tables["Achievements_Classic"];
			
			for (int t = 0; t < complete_file_name.Length; t++)
			{
				s = testo.Get_Lines("ID_" + complete_file_name[t]);
				
				if ((s >= 0) && (s < testo.Lines.Length))
				{
					complete_title[t] = testo.PM(s);
					s = testo.Get_Lines("Desc_" + complete_file_name[t]);
					complete_desc[t] = testo.PM(s);
				}
				else
				{
					complete_title[t] = "Empty " + t;
					complete_desc[t] = "Doesnt exist " + t;
				}
			}
			
			// Without bits from Create, every offline row is shown as locked.
			for (int i=0; i<achi_names.Length; i++)
			{
				AchiLookup[i] = i;
				
				if (Achi_bits!=null)
				{
					if(Achi_bits[i])
						items[i].Setup(true, complete_title[i], complete_desc[i]);
					else
						items[i].Setup(false, complete_title[i], complete_desc[i]);
				}
				else
				{
					items[i].Setup(false, complete_title[i], complete_desc[i]);
				}
			}
		}
		else
		{
			
		for (int i=0; i<items.Length; i++)
		{
			if (i < AchiLookup.Length)
			if ((AchiLookup[i] != -1) && (AchiLookup[i] < GamePerformanceMonitor.instance.Achievements.Count))
			{
				GameCenterAchievement gca = GamePerformanceMonitor.instance.Achievements[AchiLookup[i]];

				// The unlocked state comes from GUI_Tracker.Player_Achis at the monitor index, not
				// from gca.achieved. The description joins the achieved and unachieved texts with
				// a newline.
				items[i].Setup(GUI_Tracker.Player_Achis[AchiLookup[i]], gca.title, gca.achievedDescription + "\n" + gca.unachievedDescription);
					
				scroller.GetChild(i+1).gameObject.SetActiveRecursively(true);
					
				Name_Index.Add(gca.name, AchiLookup[i]);
			}
			else
				{
					// A row with no matching entry is reset to "EMPTY" and hidden.
					items[i].Setup(false, "EMPTY", "");
					scroller.GetChild(i+1).gameObject.SetActiveRecursively(false);
				}
			

		}
			
		}
		
		for (int i=stop+1; i<64; i++)
		{
			scroller.GetChild(i+1).gameObject.SetActiveRecursively(false);
		}
		
	}
	
	void OnDisable(){
		
	}
	
	/// <summary>
	/// Needs instance and the scroller set by Start. instance stays set, so a later Create reuses
	/// this view object.
	/// </summary>
	public static void Destroy()
	{

			Achievements = null;
			
		items = null;
			
		AchiLookup = null;
		
		Name_Index = null;
		
		for (int i=0; i<64; i++)
		{
			GameObject.Destroy(instance.scroller.FindChild(""+i).gameObject);
		}
	}
	
	/// <summary>
	/// Keeps the Achievements bits current each frame while online; the displayed rows are not
	/// refreshed.
	/// </summary>
	void Update () {
		
		
		
		if (Online)
		for (int i=0; i<GamePerformanceMonitor.instance.Achievements.Count; i++)
		{
			GameCenterAchievement gca = GamePerformanceMonitor.instance.Achievements[i];
			
			if (gca.achieved)
			{
				Achievements[i] = true;
			}
		}
		
	}
	
	
	
}
