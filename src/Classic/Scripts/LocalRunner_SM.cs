/*
 * A StateMachine subclass declaring state handlers and callback methods. Each has an empty body,
 * so calling any of them changes nothing.
 */
using UnityEngine;
using System.Collections;
using Drakkar;

public class LocalRunner_SM : StateMachine
{
	
	void Awake()
	{
	}
	
	protected override void Setup_States()
	{
	}
	
	void First_Boot()
	{
	}
	
	void Init_StateEnter()
	{
	}
	
	void Home_StateEnter()
	{
	}
	
	void Home_StateUpdate()
	{
	}
	
	void Home_StateExit()
	{
	}
	
	void SfidaSingle_StateEnter()
	{
	}
	
	void SfidaSingle_StateUpdate()
	{
	}
	
	void SfidaSingle_StateExit()
	{
	}
	
	void SfidaMulti_StateEnter()
	{
	}
	
	void SfidaMulti_StateUpdate()
	{
	}
	
	void SfidaMulti_StateExit()
	{
	}
	
	void MultiNewJoin_StateEnter()
	{
	}
	
	void MultiNewJoin_StateUpdate()
	{
	}
	
	void MultiNewJoin_StateExit()
	{
	}
	
	void WaitPairing_StateEnter()
	{
	}
	
	void CancelledPairing()
	{
	}
	
	void FoundPairing(int playernum)
	{
	}
	
	void WaitToReplay_StateEnter()
	{
	}
	
	void WaitToReplay_StateUpdate()
	{
	}
	
	void WaitToReplay_StateExit()
	{
	}
	
	void WaitPlayer2_StateEnter()
	{
	}
	
	void WaitPlayer2_StateUpdate()
	{
	}
	
	void WaitPlayer2_StateExit()
	{
	}
	
	void SfidaAnnullata_StateEnter()
	{
	}
	
	void SfidaAnnullata_OK()
	{
	}
	
	void Disconnesso_StateEnter()
	{
	}
	
	void Disconnesso_OK()
	{
	}
	
	void SfidaAbbandonata_StateEnter()
	{
	}
	
	void SfidaAbbandonata_OK()
	{
	}
	
	void P2Avatar_StateEnter()
	{
	}
	
	void P2Avatar_StateUpdate()
	{
	}
	
	void P2Avatar_StateExit()
	{
	}
	
	void MP_ReadyToPlay()
	{
	}
	
	void MP_DontPlay()
	{
	}
	
	void MP_InvititationReceived()
	{
	}
	
	void MP_PlayerDisconnected(string playerID)
	{
	}
	
	void MP_AutoMatch(string playerID)
	{
	}
	
	void MP_VinciTavolino(string s)
	{
	}
	
	void OnGameCenterPlayerAuthtenticationSuccessfulEvent()
	{
	}
	
	public void MP_Run(string s)
	{
	}
	
	public void MP_PlayAgain(string s)
	{
	}
	
	public void MP_P2Name(string name)
	{
	}
	
	public void MP_SetP2ID(string id)
	{
	}
	
	public void MP_YouWin(string s)
	{
	}
	
	public void MP_YouLose(string s)
	{
	}
	
	public void MP_P2Drink(string s)
	{
	}
	
	void FadeBeveOut(float t)
	{
	}
	
	public void MP_P2DrinkEnd(string s)
	{
	}
	
	public void MP_GoHome(string s)
	{
	}
	
	public void MP_SetDiff(string diff)
	{
	}
	
	public void MP_SetBack(string back)
	{
	}
	
	public void MP_SetP1Avatar(string av)
	{
	}
	
	public void MP_SetP2Avatar(string av)
	{
	}
	
	public void MP_SetOtherID(string id)
	{
	}
	
	public void MP_Choose_Avatar(string p1_name)
	{
	}
	
	void Opzioni_StateEnter()
	{
	}
	
	void Opzioni_StateUpdate()
	{
	}
	
	void OnPlaylist(bool b)
	{
	}
	
	void Opzioni_StateExit()
	{
	}
	
	void Credits_StateEnter()
	{
	}
	
	void Credits_StateUpdate()
	{
	}
	
	void Credits_StateExit()
	{
	}
	
	void Brirero_StateEnter()
	{
	}
	
	void Brirero_StateUpdate()
	{
	}
	
	void Brirero_StateExit()
	{
	}
	
	void Run_StateEnter()
	{
	}
	
	void Run_StateUpdate()
	{
	}
	
	void CheckEndOfGame()
	{
	}
	
	void HandleDrink()
	{
	}
	
	void HandleQuitButton()
	{
	}
	
	void BeviBrirero_StateEnter()
	{
	}
	
	void BeviBrirero_StateUpdate()
	{
	}
	
	void BeviBrirero_StateExit()
	{
	}
	
	void PreRisultati_StateEnter()
	{
	}
	
	void PreRisultati_StateExit()
	{
	}
	
	void Risultati_StateEnter()
	{
	}
	
	void Risultati_StateUpdate()
	{
	}
	
	void Risultati_StateExit()
	{
	}
	
	void RisultatiMulti_StateEnter()
	{
	}
	
	void RisultatiMulti_StateUpdate()
	{
	}
	
	void RisultatiMulti_StateExit()
	{
	}
	
	void ShowBadges_StateEnter()
	{
	}
	
	void ShowBadges_StateUpdate()
	{
	}
	
	void ShowBadges_Close()
	{
	}
	
	void Record_StateEnter()
	{
	}
	
	void Record_StateUpdate()
	{
	}
	
	void Record_StateExit()
	{
	}
	
	void Badges_StateEnter()
	{
	}
	
	void Badges_StateUpdate()
	{
	}
	
	void Badges_StateExit()
	{
	}
	
	void Quit_StateEnter()
	{
	}
	
	void Quit_Quit()
	{
	}
	
	void Quit_NO()
	{
	}
	
	void Bevuta_StateEnter()
	{
	}
	
	void Bevuta_StateUpdate()
	{
	}
	
	void Bevuta_StateExit()
	{
	}
	
	void ObstacleHit_StateEnter()
	{
	}
	
	void ObstacleHit_StateUpdate()
	{
	}
	
	void FadeDanno(float t)
	{
	}
	
	void StopDanno(float t)
	{
	}
	
	void Help_StateEnter()
	{
	}
	
	void Help_StateUpdate()
	{
	}
	
	void Help_StateExit()
	{
	}
	
	void ChooseAvatar_StateEnter()
	{
	}
	
	void ChooseAvatar_StateUpdate()
	{
	}
	
	void ChooseAvatar_StateExit()
	{
	}
	
	void ChooseDifficulty_StateEnter()
	{
	}
	
	void ChooseDifficulty_StateUpdate()
	{
	}
	
	void ChooseDifficulty_StateExit()
	{
	}
	
	void ChooseTerrain_StateEnter()
	{
	}
	
	void ChooseTerrain_StateUpdate()
	{
	}
	
	void ChooseTerrain_StateExit()
	{
	}
	
	void External_Update()
	{
	}
	
	void SendScore(string playerIdentifier, string @alias, int points, int difficulty, int level)
	{
	}
	
	void OnProfilingRequestTokenSucceded(string token, string uid)
	{
	}
	
	void OnProfilingRequestTokenFailed(string error)
	{
	}
	
	void OnProfilingSendScoreSucceded(int position)
	{
	}
	
	void OnProfilingSendScoreFailed(string error)
	{
	}
	
	void FacebookWantToPostFeed(FacebookFeed feed)
	{
	}
	
	void OnFacebookLoginSuccessfulEvent()
	{
	}
	
	void OnFacebookLoginFailedEvent(string error)
	{
	}
	
	void OnFacebookLoginCancelledEvent(string error)
	{
	}
	
	void OnFacebookLogoutSuccessfulEvent()
	{
	}
	
	void OnFacebookDialogSuccessfulEvent()
	{
	}
	
	void OnFacebookDialogFailedEvent(string error)
	{
	}
	
	void OnFacebookDialogCancelledEvent(string error)
	{
	}
	
	void TwitterWantToPostFeed(TwitterFeed feed)
	{
	}
	
	void OnTwitterLoginSuccessfulEvent(string username)
	{
	}
	
	void OnTwitterLoginFailedEvent(string error)
	{
	}
	
	void OnTwitterShowFeedDialogSuccessfulEvent()
	{
	}
	
	void OnTwitterShowFeedDialogFailedEvent(string error)
	{
	}
	
	void OnTwitterPostFeedSuccessfulEvent()
	{
	}
	
	void OnTwitterPostFeedFailedEvent(string error)
	{
	}
	
	void OnTwitterHomeTimelineReceivedEvent(ArrayList lista)
	{
	}
	
	void OnTwitterHomeTimelineFailedEvent(string error)
	{
	}
	
	void OnAdMobAdReceiveSuccessfulEvent()
	{
	}
	
	void OnAdMobAdReceiveFailedEvent(string error)
	{
	}
	
	void OnAdMobAdHideSuccessful()
	{
	}
	
}
