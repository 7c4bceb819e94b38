/*
 * Runs one game of a twelve-question quiz in a Unity scene. Start caches the components, requests
 * a rewarded video ad and loads question one through ZestawPytan. ZestawPytan draws a random
 * question for the current round, fills the texts, the correct letter in poprawna and the round's
 * prize, starts a 60-second countdown and reveals the answers. A click goes through
 * checkUserAnserw to goodAnserw or badAnserw, and goodAnserw banks the prize, advances
 * numerPytania and loads the next round until the twelfth win ends the game. Every ending sets
 * lost, hides the objects tagged Ukryj and shows czek with a prize text; these endings are a wrong
 * answer, time running out in endTime, walking away in reserScene, or winning. The lifelines and
 * the ad hint change the answer texts or open helper windows, all keyed by poprawna.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds the whole game in one MonoBehaviour. The public parameterless methods are the entry points
/// for UI input, and nothing in this class calls them: onClickanserwA to D, the lifeline methods,
/// reserScene, resetujGre, menuGry and tipForWatch.
/// </summary>
public class GameMenager : MonoBehaviour
{
	/// <summary>
	/// Current round, 1 to 12. goodAnserw raises it after each correct answer, and 13 means all
	/// twelve were won. It also chooses the guaranteed amount, the diamond to light and the closing
	/// sound.
	/// </summary>
	int numerPytania = 1;
	/// <summary>
	/// Index into audioClips of the song for the current music question. Each song branch of
	/// ZestawPytan sets it just before passing it to changeClip.
	/// </summary>
	int numerPiosenki = 100;
	/// <summary>
	/// Y of the pointer's anchored position. Each correct answer up to the eleventh adds 26.9.
	/// After question 1 it is -140.4, and after question 11 it is -167.3 + 11 × 26.9 = 128.6. The
	/// twelfth win leaves it there.
	/// </summary>
	float zaIlePytanieY = -167.3f;
	/// <summary>
	/// Correct answer for the loaded question, 1 to 4 for A to D. Every branch of ZestawPytan sets
	/// it. The click check, the lifelines, the hint reward and the colouring in goodAnserw and
	/// badAnserw all read it.
	/// </summary>
	int poprawna;
	/// <summary>
	/// Letter the player clicked, on the same 1 to 4 scale; badAnserw paints that button red.
	/// </summary>
	int userAnserw;
	/// <summary>
	/// Prize of the last correctly answered round, copied from money at the start of goodAnserw.
	/// reserScene pays it when the player walks away.
	/// </summary>
	int bankedMoney;
	/// <summary>
	/// Prize of the round now on screen. The round's block in ZestawPytan sets it, from 500 for
	/// round 1 to 1000000 for round 12.
	/// </summary>
	int money;

	/// <summary>
	/// The GoogleMobileAds rewarded-video singleton. Start requests one ad through it and
	/// subscribes the Handle methods below to its events.
	/// </summary>
	private RewardBasedVideoAd rewardBasedVideo;

	/// <summary>
	/// Gate for the four answer handlers. A loaded question sets it true. A click, a timeout, the
	/// phone-a-friend lifeline and the audience lifeline clear it, so the same question cannot be
	/// answered twice.
	/// </summary>
	bool letClick;
	bool checkAnserw;
	/// <summary>
	/// fiftyFifty, callFriend and viewers stay true until their lifeline is used. showAnserws
	/// re-enables a lifeline button only while its flag is still true.
	/// </summary>
	bool fiftyFifty = true;
	bool callFriend = true;
	bool viewers = true;
	/// <summary>
	/// True until the hint is used; tipForWatch clears it when the ad is shown.
	/// </summary>
	bool tipA = true;
	bool showOn;

	public GameObject[] diamonds;
	public GameObject pointer;

	/// <summary>
	/// AudioSource on this GameObject. It plays the song clips of music questions, and ZestawPytan
	/// and every ending stop it.
	/// </summary>
	private AudioSource audioSurce;
	/// <summary>
	/// Background music. Song questions set its volume to 0, and changeClip brings it back to 0.08
	/// near the clip's end.
	/// </summary>
	private AudioSource muzykaWtle;
	/// <summary>
	/// Plays the one-shot effects: odglosyPoOdpowiedziach[4] on a correct answer, [0] or [1] on a
	/// loss and [3] on the final win. It plays audioClips[37] at the other endings.
	/// </summary>
	private AudioSource soundsAfterAnserws;

	/*
	Clicable Buttons with answers and others wheels
	*/
	private Button buttonA;
	private Button buttonB;
	private Button buttonC;
	private Button buttonD;

	/*
	Others wheels
	*/
	private Button fiftyFiftyButton;
	private Button callFriendButton;
	private Button viewersButton;
	private Button tipButton;
	private Button rezygnuje;

	/*
	Images changed on buttons and others placed object
	*/
	private Image buttonAimg;
	private Image buttonBimg;
	private Image buttonCimg;
	private Image buttonDimg;
	private Image fiftyFiftyImage;
	private Image callFriendImage;
	private Image viewersImage;

	/// <summary>
	/// The four answer objects. Start takes each one's Button to switch clicks on and off, and its
	/// Image to colour it yellow, green, blue or red.
	/// </summary>
	public GameObject aButton;
	public GameObject bButton;
	public GameObject cButton;
	public GameObject dButton;

	/// <summary>
	/// Set by every ending. While it is true, song questions start no clip, changeClip leaves the
	/// music muted and grazynaCall does not reopen letClick.
	/// </summary>
	public bool lost;
	/// <summary>
	/// While false, goodAnserw, endTime and badAnserw write the amount into wygranaPytaniaTekst;
	/// while true they leave that text as it is.
	/// </summary>
	bool passatWin;

	public Text anserwA;
	public Text anserwB;
	public Text anserwC;
	public Text anserwD;

	public Text question;
	public Text cloudText;

	/// <summary>
	/// Song clips indexed by numerPiosenki, of which ZestawPytan uses indices 0 to 36. The
	/// end-of-game clip is at index 37, so at least 38 entries are needed.
	/// </summary>
	public AudioClip[] audioClips;

	/// <summary>
	/// Four objects that showAnserws activates one by one, indices 0 to 3. ZestawPytan hides them
	/// all first.
	/// </summary>
	public GameObject[] showAnserwsNow;

	public Sprite red;
	public Sprite green;
	public Sprite yellow;
	public Sprite blue;

	public Sprite redWheel;

	public Text timer;

	/// <summary>
	/// Index 0 is the fifty-fifty lifeline, 1 phone-a-friend and 2 the audience poll. Start reads
	/// their Button and Image components in that order.
	/// </summary>
	public GameObject[] wheels;

	string zdanieGrazyny;

	public Text odpowiedzGrazyny;
	public GameObject okienkoCall;

	public Text timeInCall;

	/// <summary>
	/// Four audience bars, A to D. vieversAnserws scales their RectTransforms on the Y axis.
	/// </summary>
	public GameObject[] procent;

	/// <summary>
	/// Percentage labels for the bars, in the same A-to-D order.
	/// </summary>
	public Text[] procentyNapis;

	public GameObject okienkoViewers;

	public GameObject wygranaPytania;
	public Text wygranaPytaniaTekst;

	/// <summary>
	/// Amount kept after a wrong answer or a timeout. It is 0 at first, 1000 once question 2 is won
	/// and 40000 once question 7 is won.
	/// </summary>
	int gwarantowanyWin;

	public GameObject odpowiedzi;
	/// <summary>
	/// One marker per won question. After incrementing, goodAnserw activates diamenty[numerPytania
	/// - 2], so question 1 lights index 0 and question 12 lights index 11; twelve entries are
	/// needed.
	/// </summary>
	public GameObject[] diamenty;

	public GameObject zaIlePytanie;

	private RectTransform procentA;
	private RectTransform procentB;
	private RectTransform procentC;
	private RectTransform procentD;

	private RectTransform zaIlePytaniePozycja;

	public GameObject muzykaObiekt;

	/// <summary>
	/// Portrait sprites for picture questions. ZestawPytan passes indices 0 to 23 to changeImage,
	/// so at least 24 entries are needed.
	/// </summary>
	public Sprite[] images;
	private Image imagePortretu;
	public GameObject portret;
	public GameObject changeThisPhoto;


	public Text wygranaTekst;

	/// <summary>
	/// Filled once in Start from the tag Ukryj; every ending deactivates these objects.
	/// </summary>
	private GameObject[] ukryj;

	public GameObject czek;

	public GameObject rezygnacja;

	public bool ad;

	/// <summary>
	/// Last value timerCounter wrote to the screen. HandleRewardBasedVideoClosed restarts the
	/// countdown from it.
	/// </summary>
	int czasWtimerze;

	public GameObject odglosy;

	/// <summary>
	/// Effect clips. Indices 0 and 1 are for a loss, with one drawn at random; 3 is for winning the
	/// final question and 4 for a correct answer.
	/// </summary>
	public AudioClip[] odglosyPoOdpowiedziach;

	public GameObject tip;
	private Image tipImage;
	/// <summary>
	/// Index 1 replaces the hint button's sprite once the ad has been shown.
	/// </summary>
	public Sprite[] colorsOfTip;

	/// <summary>
	/// Caches every component before ZestawPytan runs, because loading a question already uses the
	/// buttons, images, audio sources and pointer. The ad is requested and its events subscribed
	/// here, once per scene load.
	/// </summary>
	void Start()
	{
		ad = true;
		audioSurce = gameObject.GetComponent<AudioSource>();
		muzykaWtle = muzykaObiekt.gameObject.GetComponent<AudioSource>();
		soundsAfterAnserws = odglosy.gameObject.GetComponent<AudioSource>();

		buttonA = aButton.gameObject.GetComponent<Button>();
		buttonB = bButton.gameObject.GetComponent<Button>();
		buttonC = cButton.gameObject.GetComponent<Button>();
		buttonD = dButton.gameObject.GetComponent<Button>();
		fiftyFiftyButton = wheels[0].gameObject.GetComponent<Button>();
		callFriendButton = wheels[1].gameObject.GetComponent<Button>();
		viewersButton = wheels[2].gameObject.GetComponent<Button>();
		tipButton = tip.gameObject.GetComponent<Button>();
		rezygnuje = rezygnacja.gameObject.GetComponent<Button>();

		buttonAimg = aButton.gameObject.GetComponent<Image>();
		buttonBimg = bButton.gameObject.GetComponent<Image>();
		buttonCimg = cButton.gameObject.GetComponent<Image>();
		buttonDimg = dButton.gameObject.GetComponent<Image>();
		fiftyFiftyImage = wheels[0].gameObject.GetComponent<Image>();
		callFriendImage = wheels[1].gameObject.GetComponent<Image>();
		viewersImage = wheels[2].gameObject.GetComponent<Image>();

		tipImage = tip.gameObject.GetComponent<Image>();

		procentA = procent[0].gameObject.GetComponent<RectTransform>();
		procentB = procent[1].gameObject.GetComponent<RectTransform>();
		procentC = procent[2].gameObject.GetComponent<RectTransform>();
		procentD = procent[3].gameObject.GetComponent<RectTransform>();

		zaIlePytaniePozycja = zaIlePytanie.gameObject.GetComponent<RectTransform>();

		imagePortretu = changeThisPhoto.gameObject.GetComponent<Image>();

		// Stored before RequestRewardedVideo, which loads the ad through this field.
		rewardBasedVideo = RewardBasedVideoAd.Instance;
		RequestRewardedVideo();

		// Collected at start because FindGameObjectsWithTag returns only active objects, and the
		// endings deactivate these objects later. An object tagged Ukryj that is inactive at this
		// point is not hidden by the endings.
		ukryj = GameObject.FindGameObjectsWithTag("Ukryj");

		// money is still 0 here, so the prize box starts as "0 zł".
		wygranaPytaniaTekst.text = money.ToString() + " zł";

		// ZestawPytan raises this to 0.08 at once, and song questions mute it.
		muzykaWtle.volume = 0.06f;
		// Loads question 1, since numerPytania starts at 1.
		ZestawPytan(numerPytania);

		// Draws the first speech-cloud line; goodAnserw draws a new one for each later question.
		cloudAnserws();


		// The handlers are attached after the load request. The opened and closed handlers pause
		// and resume the question timer around the ad, and the rewarded handler gives the hint.
		rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
		rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
		rewardBasedVideo.OnAdOpening += HandleRewardBasedVideoOpened;
		rewardBasedVideo.OnAdStarted += HandleRewardBasedVideoStarted;
		rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
		rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
		rewardBasedVideo.OnAdLeavingApplication += HandleRewardBasedVideoLeftApplication;
	}

	/// <summary>
	/// Started at the end of ZestawPytan. Walking away is disabled during the reveal. The four
	/// answer objects appear 0.7 s apart, 2.8 s in all, and then each unused lifeline, the hint and
	/// walking away are enabled again.
	/// </summary>
	IEnumerator showAnserws()
	{
		rezygnuje.enabled = false; 
		for (int i = 0; i < 4; i++)
		{
			yield return new WaitForSeconds(0.7f); 
			showAnserwsNow[i].SetActive(true);

		}

		// A lifeline used earlier keeps its flag false, so its button stays disabled; the hint's
		// flag is tipA.
		if (fiftyFifty)
		{
			fiftyFiftyButton.enabled = true;
		}
		if (callFriend)
		{
			callFriendButton.enabled = true;
		}
		if (viewers)
		{
			viewersButton.enabled = true;
		}
		if (tipA)
		{
			tipButton.enabled = true;
		}
		rezygnuje.enabled = true;
	}

	/// <summary>
	/// Resets the board, starts a 60-second timer, fills the question, answers and poprawna from a
	/// random draw in the block for nrPytania, then starts showAnserws. Every value a block can
	/// draw has its own branch, and each branch sets letClick to true, so the answer gate is open
	/// once the method returns. Song branches mute the background and start changeClip. Picture
	/// branches call changeImage, which shows the portrait that the start of this method hid.
	/// </summary>
	void ZestawPytan(int nrPytania)
	{
		// Restores the background music for a question without a song; song branches below set it
		// back to 0.
		muzykaWtle.volume = 0.08f;
		wygranaPytania.SetActive(false);
		portret.SetActive(false);
		foreach (GameObject showAnserw in showAnserwsNow)
		{ 
			showAnserw.SetActive(false);
		}

		// Brings the answer panel back after goodAnserw hid it behind the prize box.
		odpowiedzi.SetActive(true);
		answerButtonsOn();

		// Started by name so that StopCoroutine("timerCounter") elsewhere can stop it. goodAnserw
		// has already stopped the previous countdown before calling here.
		StartCoroutine("timerCounter", 60);

		// Cuts off any song clip still playing from the previous question, and its changeClip.
		audioSurce.Stop();
		StopCoroutine("changeClip");

		// Round 1 tests the parameter, while the later rounds test the field numerPytania. Every
		// call passes that field, so the two agree.
		if (nrPytania == 1)
		{

			// UnityEngine.Random.Range with int arguments excludes the upper bound, so this draws
			// a value from 1 to 28.
			int losowanie = UnityEngine.Random.Range(1, 29);
			// Prize for this round. It becomes bankedMoney only after a correct answer.
			money = 500;
			if (losowanie == 1)
			{

				question.text = "Dokończ przysłowie: \"Gdzie kucharek sześć\"...";
				anserwA.text = "Tam passatów sześć";
				anserwB.text = "Tam grażyna kochanka ukrywa";
				anserwC.text = "Tam somsiad nie ma co jeść";
				anserwD.text = "Kurła no żem zapomniał";
				poprawna = 1;
				letClick = true;

			}

			else if (losowanie == 2)
			{

				question.text = "Dokończ tekst: \"Miała matka syna\"...";
				anserwA.text = "Syna somsiada";
				anserwB.text = "Bo karyna się puściła";
				anserwC.text = "Czyli łobiadu dziś nie będzie";
				anserwD.text = "Syna sku***syna";
				poprawna = 4;
				letClick = true;
			}


			else if (losowanie == 3)
			{

				question.text = "Która piosenka ma obecnie najwięcej wyświetleń na YouTube?";
				anserwA.text = "Wieśka Tico";
				anserwB.text = "Miłość w Zakopanem";
				anserwC.text = "Despacito";
				anserwD.text = "Macarena";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie == 4)
			{
				question.text = "Skont Somsiad wzioł piniążki";
				anserwA.text = "Pewnie ukratł";
				anserwB.text = "Zarobił";
				anserwC.text = "Z renty babki";
				anserwD.text = "Zadzwonił do bociana";
				poprawna = 3;
				letClick = true;

			}

			else if (losowanie == 5)
			{
				// Song question: the background is muted, the clip index is stored, and changeClip
				// plays the clip unless the game has ended. changeClip turns the background back
				// up near the clip's end.
				muzykaWtle.volume = 0f;
				numerPiosenki = 18;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}
				question.text = "Podaj tytuł tej jakże zacnej pieśniczki";
				anserwA.text = "Szła dziewczeczka";
				anserwB.text = "Chciałem być sobą";
				anserwC.text = "Your me heart your me soul";
				anserwD.text = "JOMAHA! JOMASO!";
				poprawna = 4;
				letClick = true;

			}


			else if(losowanie == 6)
			{ 
				muzykaWtle.volume = 0f;
				numerPiosenki = 0;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Pioseneczka kturom ześ usyszoł to?";
				anserwA.text = "Tejk on him";
				anserwB.text = "Pójde Boso";
				anserwC.text = "Łona tańczy dla mnie";
				anserwD.text = "Tejk on mi";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 7)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 1;

				if(!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Takie disco to może byc tylko:";
				anserwA.text = "Przez tfe łoczy zielone";
				anserwB.text = "Przez somsiada zemdlałem";
				anserwC.text = "Przez twe wymiona zielone";
				anserwD.text = "Przez twe cycki nieogolone";
				poprawna = 1;
				letClick = true;

			}

			else if (losowanie == 8)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 3;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ten klasyczek to?";
				anserwA.text = "Mamacita";
				anserwB.text = "Szła kocica";
				anserwC.text = "Somsiad Złodze";
				anserwD.text = "Felicita";
				poprawna = 4;
				letClick = true;

			}

			else if (losowanie == 9)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 4;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Taka pieśniczke zacną śpiewa:";
				anserwA.text = "Anna Hantar";
				anserwB.text = "Zbigniew Wodecki";
				anserwC.text = "Ferdynard kiepski";
				anserwD.text = "no ten..to ta Anna Jantar";
				poprawna = 4;
				letClick = true;

			}

			else if (losowanie == 28)
			{
				// Draw 28 is handled here among the other branches. The order of the else-if tests
				// does not matter because each one compares against a distinct value.
				muzykaWtle.volume = 0f;
				numerPiosenki = 5;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ło Panie taki hit to napewno będzie: ";
				anserwA.text = "Majteczki w Ci*eczki";
				anserwB.text = "Ale to jusz było";
				anserwC.text = "Majteczki w fujareczki";
				anserwD.text = "Majteczki w kropeczki";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 10)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 7;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Teras Somsiad napewno odpadniesz.";
				anserwA.text = "Moja mała Grażyneczko";
				anserwB.text = "Moja stara fajeczko";
				anserwC.text = "Moja mała Blondyneczko";
				anserwD.text = "Moja mała Brunetko";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie == 11)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 8;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "\"Tu narazie jest ściernisko, ale będzie wysypisko\" śpiewajo? ";
				anserwA.text = "Zespół Dżem";
				anserwB.text = "PlanBe";
				anserwC.text = "Bracia Pierdolec";
				anserwD.text = "Bracia Somsiada";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie == 12)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 2;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Do Maciejowej jadom: ";
				anserwA.text = "Świry";
				anserwB.text = "Chłopcy Radarowcy";
				anserwC.text = "Chłopcy Bimbałowcy";
				anserwD.text = "Policjanci";
				poprawna = 2;
				letClick = true;
			}

			else if(losowanie == 13)
			{
				// Picture question: changeImage puts portrait sprite 0 into the frame and shows
				// it.
				changeImage(0);

				question.text = "Grażyna która testuje dania to: ";
				anserwA.text = "Magda Gepler";
				anserwB.text = "Marzena Gessler";
				anserwC.text = "Grażyna Geslerowa";
				anserwD.text = "Magda Gessler";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 14)
			{
				changeImage(1);

				question.text = "Naszym ino władca w biednym kraju według Januszy jest:   ";
				anserwA.text = "Andrzej Biba";
				anserwB.text = "Andrzej Wawrzyniak";
				anserwC.text = "Jakub Wawrzyniak";
				anserwD.text = "Andrzej Duda";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 15)
			{
				changeImage(2);

				question.text = "Najlepszy duet muzyków to: ";
				anserwA.text = "Kombi";
				anserwB.text = "Michał Żyro i Grzegorz Krychowiak";
				anserwC.text = "Bracia Pierdolec";
				anserwD.text = "Bracia Golec";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie == 16)
			{
				changeImage(3);

				question.text = "Najlepszym komentatorem na świecie jest: ";
				anserwA.text = "Dariusz Szpakowski";
				anserwB.text = "Włodzimierz Szaranowicz";
				anserwC.text = "Jacek Laskowski";
				anserwD.text = "Tomasz Hajto";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 17)
			{
				changeImage(4);

				question.text = "Pani która ma zamknięte usta na zdjęciu to: ";
				anserwA.text = "Angelina Jolie";
				anserwB.text = "Angela Mekler";
				anserwC.text = "Angela Melker";
				anserwD.text = "Haaa..muka frajerze";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie == 18)
			{
				changeImage(5);

				question.text = "Zawodowy polski kierowca F1 to: ";
				anserwA.text = "Klawisz na komputrze Piotera";
				anserwB.text = "Janne Ahonen";
				anserwC.text = "Kamil Stoch";
				anserwD.text = "Robert Kubica";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 19)
			{
				changeImage(6);

				question.text = "Najlepszy zawodnik polskiej reprezentacji a zarazem kapitan, polak rodak to: ";
				anserwA.text = "Wojciech Szczęsny";
				anserwB.text = "Arkadiusz Milik";
				anserwC.text = "Jakub Wawrzyniak";
				anserwD.text = "Robert Lewandowski";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 20)
			{
				changeImage(7);

				question.text = "Ten czarny co z tym fryzem do góry to: ";
				anserwA.text = "Pierre-Emerick Aubameyang";
				anserwB.text = "Kevin Aubameyang";
				anserwC.text = "Kevin sam w domu";
				anserwD.text = "Kevin Ołmbamajajang";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie == 21)
			{
				question.text = "Więcej niż jedno zwierzę to: ";
				anserwA.text = "Dwa zwierzaki";
				anserwB.text = "Lama";
				anserwC.text = "Stado";
				anserwD.text = "Gromada";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie == 22)
			{
				question.text = "Czego boją się dzieci ? ";
				anserwA.text = "Dentysty";
				anserwB.text = "Grażyny";
				anserwC.text = "Lekarzy";
				anserwD.text = "Wujka Bena";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 23)
			{
				question.text = "Po włodzie pływa i kaczka się nazywa. Co to jest ?: ";
				anserwA.text = "Kaczka";
				anserwB.text = "Krokodyl";
				anserwC.text = "A idź pan w...";
				anserwD.text = "Nie wiem";
				poprawna = 1;
				letClick = true;
			}

			else if(losowanie == 24)
			{
				question.text = "Kim jest somsiad ?";
				anserwA.text = "To złodziej jest i tyle";
				anserwB.text = "Biznesmenem";
				anserwC.text = "Nie będę mówił o somsiadze!";
				anserwD.text = "Sportowcem";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie == 25)
			{
				question.text = "\"Serduszko puka w rytmie cza-cza\", a do somsiada puka:  ";
				anserwA.text = "Komornik";
				anserwB.text = "Somsiad";
				anserwC.text = "Policjant";
				anserwD.text = "Strażak Sam";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie == 26)
			{
				question.text = "Kogo odwiedz somsiad w Wigilię?";
				anserwA.text = "Milicja";
				anserwB.text = "Znajomi";
				anserwC.text = "Rodzina";
				anserwD.text = "Komornik";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie == 27)
			{
				question.text = "\"I cyk dwujeczka\"! Kiedy wywówimy takie zdanie ? ";
				anserwA.text = "W naszym Passacie";
				anserwB.text = "Kiedy włonczamy w telewizyj TVP2";
				anserwC.text = "Polak tak nie gada!";
				anserwD.text = "Jutro";
				poprawna = 1;
				letClick = true;
			}
		}


		else if (nrPytania == 2)
		{

			// Round 2 draws 1 to 20 and pays 1000. Winning it also sets the guaranteed amount to
			// 1000 in goodAnserw.
			int losowanie2 = UnityEngine.Random.Range(1, 21);
			money = 1000;
			if (losowanie2 == 1)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 9;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Tytuł pięknej pieśniczki zespół Brathanki to: ";
				anserwA.text = "Czerwone dupale";
				anserwB.text = "Różowe okulary";
				anserwC.text = "Czerwone korale";
				anserwD.text = "Korale somsiada";
				poprawna = 3;
				letClick = true;

			}

			else if (losowanie2 == 2)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 11;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Lalalalala śpiewajo zespół:";
				anserwA.text = "Czerwone gitary";
				anserwB.text = "Maryla Rodowicz";
				anserwC.text = "Modern Talking";
				anserwD.text = "Die Woodkys";
				poprawna = 4;
				letClick = true;

			}

			else if (losowanie2 == 3)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 26;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Panie! Takie disco to na pewno bydzie:";
				anserwA.text = "Latawce,dmuchawce wiatr";
				anserwB.text = "Kolorowe sny";
				anserwC.text = "Kolorowe kredki";
				anserwD.text = "Kolorowe piaski";
				poprawna = 2;
				letClick = true;

			}

			else if (losowanie2 == 4)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 30;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Kurła Panie takie włoskie przyśpiewki to jest: ";
				anserwA.text = "Lasijatemeji cantareji";
				anserwB.text = "Kurła, jakiś włoski song";
				anserwC.text = "Dni których nie znamy";
				anserwD.text = "Lasiatemi Kantare";
				poprawna = 4;
				letClick = true;

			}

			else if (losowanie2 == 5)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 32;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Panie co Pan takie łatwe te pytania muzyczne dajesz,jedyna miłość która jest na świecie to: ";
				anserwA.text = "Miłość w Barcelonie";
				anserwB.text = "Romeo i Mariola";
				anserwC.text = "Miłość w Mogilnie";
				anserwD.text = "Miłość w Zakopanem";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie2 == 6)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 20;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ha somsiad! Teraz nie odgadniesz bo żeś chińskiego nie znosz! Autorem tej pierniczki jest: ";
				anserwA.text = "Panie,co za cymbał śpiewa jak kogut?";
				anserwB.text = "Taku Takeuchi";
				anserwC.text = "Takeo Ischi";
				anserwD.text = "Takeo Bakero";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie2 == 7)
			{
				question.text = "Odpowiedź na pytanie \"co ty na to ?\" brzmi: ";
				anserwA.text = "Jak na lato";
				anserwB.text = "Ten sam w nie wpada";
				anserwC.text = "Nie wiem..nie pomogę..";
				anserwD.text = "Jak na nato";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie2 == 8)
			{
				changeImage(8);

				question.text = "Jeden z najbardziej doświadczonych ruskich skoczków narciarskich to:   ";
				anserwA.text = "no ten..Dimitri Schewczenko Vassiliew";
				anserwB.text = "Dimitrij Wasiljew";
				anserwC.text = "Dimitri Vassiliew";
				anserwD.text = "Dawid Kubacki";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie2 == 9)
			{
				changeImage(9);

				question.text = "Piosenkarz, który był na Eurowizji widoczny na fotografii to:";
				anserwA.text = "Michał Szpak";
				anserwB.text = "Michał Kołpak";
				anserwC.text = "Cezary Pazura";
				anserwD.text = "Tomasz Niecik";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie2 == 10)
			{
				changeImage(10);

				question.text = "Pan który jak prawidzy polak wcina sobie Ślonskom Kięłbaskę to:   ";
				anserwA.text = "Ryszard Kot";
				anserwB.text = "Ryszard Młot";
				anserwC.text = "Ryszard Kalisz";
				anserwD.text = "Ryszard Kalosz";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie2 == 11)
			{
				changeImage(11);

				question.text = "Polska gwiazda sceny widoczna na zdjęciu to:  ";
				anserwA.text = "Maryla Łowicz";
				anserwB.text = "Maryla Rodowicz";
				anserwC.text = "Maryla Lodowicz";
				anserwD.text = "Nie znam takiej grażyny Panie..";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie2 == 12)
			{
				changeImage(12);

				question.text = "Polska Piosenkara, która wystąpiła w popularnej reklamie Media Expert to:  ";
				anserwA.text = "Ewelina Lisowska";
				anserwB.text = "Ewa Lisowska";
				anserwC.text = "Katarzyna Zielińska";
				anserwD.text = "Szwagier jakie media ekspert?";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie2 == 13)
			{
				changeImage(13);

				question.text = "Piękna Grażyna która do tego jeszcze ładnie śpiewa to: ";
				anserwA.text = "Haa!! Styk somsiad!";
				anserwB.text = "Wisława Szymborska";
				anserwC.text = "Edyta Górniak";
				anserwD.text = "Edytka Ogórniak";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie2 == 14)
			{
				question.text = "Jedyna prawilna marka telefonu to: ";
				anserwA.text = "Hułałej";
				anserwB.text = "Ajfon";
				anserwC.text = "Samsung";
				anserwD.text = "Szajomi";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie2 == 15)
			{
				question.text = "Gdzie Janusz spędza wakcje? ";
				anserwA.text = "W Tunezji";
				anserwB.text = "W Egipcie";
				anserwC.text = "Na działce";
				anserwD.text = "Tam gdzie kury d*pą sikają";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie2 == 16)
			{
				question.text = "Jak nazywa się ten wysoki budynek we Wrocławiu? ";
				anserwA.text = "Sky Tower";
				anserwB.text = "Skajt Łer";
				anserwC.text = "Skaj Tałer";
				anserwD.text = "Sky Tawer";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie2 == 17)
			{
				question.text = "Co mówi Janusz gdy jest pewny ,że to się uda ";
				anserwA.text = "Zrobię to na 100 procentów";
				anserwB.text = "Zrobię to z palcem w dup*e";
				anserwC.text = "Easy zrobię";
				anserwD.text = "Na luziku to zrobię";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie2 == 18)
			{
				question.text = "Czego Janusz życzy somsiadowi? ";
				anserwA.text = "Lpg za 5 zł";
				anserwB.text = "Szczęścia";
				anserwC.text = "Pieniędzy";
				anserwD.text = "Zdrowia";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie2 == 19)
			{
				question.text = "Jaki ptak nie odlatuje do ciepłych krajów ";
				anserwA.text = "Gil";
				anserwB.text = "Wiloryb";
				anserwC.text = "Kura";
				anserwD.text = "Bocian";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie2 == 20)
			{
				question.text = "Jaki jest synonim słowa somsiad ";
				anserwA.text = "Złodziej";
				anserwB.text = "Gościu z bloków";
				anserwC.text = "Znajomy";
				anserwD.text = "Pan Ryszard z naprzeciwka";
				poprawna = 1;
				letClick = true;
			}

		}

		else if (numerPytania == 3)
		{
			

			// Round 3 draws 1 to 15 and pays 2000. Its picture questions use portrait sprites 14
			// to 18.
			int losowanie3 = UnityEngine.Random.Range(1, 16);
			money = 2000;
			if (losowanie3 == 1)
			{
				changeImage(14);

				question.text = "Polski komentator sportowy widoczny na zdjęciu to:";
				anserwA.text = "Tomasz Zima";
				anserwB.text = "Tomasz Zimoch";
				anserwC.text = "Tomasz Korzuch";
				anserwD.text = "No ten kurła no znowu żem zapomnioł..";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie3 == 2)
			{
				changeImage(15);

				question.text = "Polski celebryta mający swój program na TVN to:";
				anserwA.text = "Kuba Wojewócki";
				anserwB.text = "Mariusz Pudzianowski";
				anserwC.text = "Kuba Wojewódzki";
				anserwD.text = "Kuba Wojewódka";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie3 == 3)
			{
				changeImage(16);

				question.text = "\"To cała ja.. to właśnie ja .. Królowa Łez... \" śpiewa: ";
				anserwA.text = "Agnieszka Chyłlińska";
				anserwB.text = "Agnieszka Grunwald";
				anserwC.text = "no ta..taka czarna co w mom talenta jest";
				anserwD.text = "Agnieszka Bibczyńska";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie3 == 4)
			{
				changeImage(17);

				question.text = "Program \"Mali Giganci\" prowadzi:";
				anserwA.text = "Syn tego od reklam vizira";
				anserwB.text = "Filip Chazer";
				anserwC.text = "Karol Chajzer";
				anserwD.text = "Dariusz Ruchot";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie3 == 5)
			{
				changeImage(18);

				question.text = "Na czele partii „Prawo i Sprawiedliwość” jest: ";
				anserwA.text = "Jarosław Kaczyński ";
				anserwB.text = "Lech Kaczyński ";
				anserwC.text = "Sebol z bloków";
				anserwD.text = "Miras od passatów ";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie3 == 6)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 21;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Nie no Panie fajne mosz tu te klasyczki! Przecie to je: ";
				anserwA.text = "Zuzanna";
				anserwB.text = "Mariolla";
				anserwC.text = "Susanna";
				anserwD.text = "No kurła żem zapomnioł...";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie3 == 7)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 22;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Panie coś Pan puszczasz? Chcesz żeby uszy mi urwało? Takie krzyki to:   ";
				anserwA.text = "I wanna dance with somebody";
				anserwB.text = "Halina zrób łobiad !!";
				anserwC.text = "I wanna dance with somebady";
				anserwD.text = "Oł! Ale bym sobie zjaaadł śledzikaa!!";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie3 == 8)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 16;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Panie ja żem przecie to śpiewoł na Opolu!! Oczywiście że to jest:   ";
				anserwA.text = "Lejf ys Lejf";
				anserwB.text = "Na na nanana";
				anserwC.text = "Poj***ło mi się! Co innego żem śpiewoł";
				anserwD.text = "Wina wina dajcie!";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie3 == 9)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 17;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Kurła Panie ja przy tej muzyczcyje żem podrywoł nie jednom panienke. A to muzyczcyjom jest:   ";
				anserwA.text = "Bajlando Bajlando!!";
				anserwB.text = "Kurła..Kiedyś to było..";
				anserwC.text = "To nie ja byłam Ewooom!";
				anserwD.text = "Ronaldo Ronaldo!";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie3 == 10)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 6;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Tytuł tego hiciorka to: ";
				anserwA.text = "Wolność i Wygoda";
				anserwB.text = "Sandały i Skarpetki";
				anserwC.text = "Ogniem i Mieczem";
				anserwD.text = "Wolność i swoboda ";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie3 == 11)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 27;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ah!! Ten klasyczek to:  ";
				anserwA.text = "Chciałem być złodziejem";
				anserwB.text = "Chciałem być somsiadem";
				anserwC.text = "Chciałem być Piosenkarzem";
				anserwD.text = "Chciałem być Marynarzem ";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie3 == 12)
			{
				question.text = "Najgłośniejszym dźwiękiem świata jest:  ";
				anserwA.text = "Wybuch bomby atomowej";
				anserwB.text = "Pisk myszy";
				anserwC.text = "Odrzutowiec f-16";
				anserwD.text = "Wołanie Grażyny: \"łobiad\"";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie3 == 13)
			{
				question.text = "Jak nazywa się najstarszy, cały czas skaczący japoński skoczek narciarski? ";
				anserwA.text = "Kawasaji";
				anserwB.text = "Kasai";
				anserwC.text = "Kasaji";
				anserwD.text = "No.. tyn sury japończyk";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie3 == 14)
			{
				question.text = "Nazwa popularnego sklepu z odzieżą to: ";
				anserwA.text = "Resierwed";
				anserwB.text = "Rizerw";
				anserwC.text = "Reserved";
				anserwD.text = "Rezerwat";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie3 == 15)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 36;

				if (!lost)
				{ 
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "O Panie to śpiewa ten co takie kocie ruchy ma: ";
				anserwA.text = "Tomasz Niecik-Cztery Osiemnastki";
				anserwB.text = "Takiego disco to ja Panie nie słuchom..";
				anserwC.text = "Tomasz Wichura-Cztery Osiemnastki";
				anserwD.text = "Tomasz Niecik-Cztery Dwudziestki ";
				poprawna = 1;
				letClick = true;
			}
		}

		else if (numerPytania == 4)
		{

			// Round 4 draws 1 to 15 and pays 5000. Its picture questions use portrait sprites 19
			// to 21.
			int losowanie4 = UnityEngine.Random.Range(1, 16);
			money = 5000;
			if (losowanie4 == 1)
			{
				changeImage(19);

				question.text = "Były premier polski na fotografii to: ";
				anserwA.text = "Donald Trump ";
				anserwB.text = "Donald Tusk ";
				anserwC.text = "Kaczor Donald";
				anserwD.text = "no to ten..Kukiz czy jak mu tam było..";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie4 == 2)
			{
				changeImage(20);

				question.text = "Polski skoczek widoczny na zdjęciu to:  ";
				anserwA.text = "Kamil Grosicki ";
				anserwB.text = "Pioter Palikoti";
				anserwC.text = "Kamil Stoch";
				anserwD.text = "Kamil Wrzut ";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie4 == 3)
			{
				changeImage(21);

				question.text = "Skoczek, tak zmany \"hehe\" to:  ";
				anserwA.text = "Pioter od Mirasa";
				anserwB.text = "Marecin od Mietasa ";
				anserwC.text = "Paweł Tętnica";
				anserwD.text = "Piotr Żyła";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie4 == 4)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 14;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ah!! Jest Krowczyk! Więc to znam jak paciesz Panie! To je: ";
				anserwA.text = "Zatańczysz ze mną ostatni raz";
				anserwB.text = "Nie zatańczysz ze mno bo jestes Janusz";
				anserwC.text = "Zatańczysz ze mną jeszcze raz";
				anserwD.text = "Zatańczysz ze mną walczykaaa!";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie4 == 5)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 12;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "No i żeś somsiad ruskiego nie słuchasz winc nie bydziesz wiedzioł co to! Takiej ruskie techno to: ";
				anserwA.text = "Diskotekaa! Diskotekaa!";
				anserwB.text = "Panie ja żem nic nie rozumim";
				anserwC.text = "Party Maker";
				anserwD.text = "Sucz*a, Sucz*a eee!";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie4 == 6)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 28;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Pieśniczka weselna która leci to: ";
				anserwA.text = "Hej ameby";
				anserwB.text = "wina wina dajcie";
				anserwC.text = "wina,wina,wina dajcie,a jak nie to spie****lajcie!!";
				anserwD.text = "Hej sokoły";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie4 == 7)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 13;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ah, jaka piękna pieśniczka która śpiewa zespół  ";
				anserwA.text = "Legia Warszawa";
				anserwB.text = "Kombi";
				anserwC.text = "PKPA Zimna Wódka";
				anserwD.text = "Kombii";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie4 == 8)
			{
				question.text = "Panie, na siedem liter,ten kto kradnie?";
				anserwA.text = "Grażyna";
				anserwB.text = "Somsiad";
				anserwC.text = "Złodziej";
				anserwD.text = "Ryszard Kalisz";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie4 == 9)
			{
				question.text = "Aktualnie najwiecej złotych piłek mają:";
				anserwA.text = "Bracia Pierdolec";
				anserwB.text = "Ronaldo i Messi";
				anserwC.text = "Janusz i Grażyna";
				anserwD.text = "Polak rodak i Buffon";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie4 == 10)
			{
				question.text = "Jak nazywa się borówa z Biedronki";
				anserwA.text = "Baśka";
				anserwB.text = "Jolka";
				anserwC.text = "Żanetka";
				anserwD.text = "Marta";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie4 == 11)
			{
				question.text = "Imię groszka z Biedry to: ";
				anserwA.text = "Grzegorz";
				anserwB.text = "Jakub";
				anserwC.text = "Andrzej";
				anserwD.text = "Paweł";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie4 == 12)
			{
				question.text = "Ten czerwony świerzak z Biedronki jest: ";
				anserwA.text = "Rzodkiewką";
				anserwB.text = "Pomidorem";
				anserwC.text = "Granatem";
				anserwD.text = "Papryką";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie4 == 13)
			{
				question.text = "Jeżeli kalafior to tylko: ";
				anserwA.text = "Roman";
				anserwB.text = "Maciej";
				anserwC.text = "Krzyś";
				anserwD.text = "Zbigniew";
				poprawna = 3;
				letClick = true;
			}


			else if (losowanie4 == 14)
			{
				question.text = "Kim jest antek?";
				anserwA.text = "Żulem";
				anserwB.text = "Somsiadem";
				anserwC.text = "Jabłkiem";
				anserwD.text = "Pietruszką";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie4 == 15)
			{
				question.text = "Ulubionym warzywem somsiada jest: ";
				anserwA.text = "Jabłuszko Antoś";
				anserwB.text = "Boróweczka Basia";
				anserwC.text = "Marcheweczka Marysia";
				anserwD.text = "Truskaweczka Tosia";
				poprawna = 3;
				letClick = true;
			}
		}

		else if (numerPytania == 5)
		{

			// Round 5 draws 1 to 12 and pays 10000. Its picture questions use portrait sprites 22
			// and 23, the last ones used.
			int losowanie5 = UnityEngine.Random.Range(1, 13);
			money = 10000;
			if (losowanie5 == 1)
			{
				changeImage(22);

				question.text = "Polska polityczka należąca do Ruchu Palikota to: ";
				anserwA.text = "Andrzej Grodzki ";
				anserwB.text = "Panie!!Jak to facet jest na 100 procentów.. ";
				anserwC.text = "Anna Grodzka";
				anserwD.text = "Ja to już ni wiem kim ona wkońcu jest  ";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie5 == 2)
			{
				changeImage(23);

				question.text = "Były prezydent Rzeczypospolitej Polskiej to: ";
				anserwA.text = "Aleksandra Kwaśniewska";
				anserwB.text = "Przecie ja z nim pół litera pił pod biedrom ";
				anserwC.text = "Aleksander Kwaśniewski";
				anserwD.text = "Ryszard Petroszenko";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie5 == 3)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 10;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ahh! Aż se sam zaśpiewom to muzyczkije!! Ześmy z chłopakami zawsze ja śpiewali na budowie! A to jest:        ";
				anserwA.text = "Czerwony jak krew";
				anserwB.text = "Czerwony jak somsiad kiedy go pobiły sebixy";
				anserwC.text = "Czerwony jak cegła";
				anserwD.text = "Czerwony jak piec";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie5 == 4)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 24;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Aaa!! Panie! I wszyscy na całoom remizee! Bo wszyscy polacy to jedna rodzina..: ";
				anserwA.text = "Starszy czy młodszy, chłopak czy dziewczyna";
				anserwB.text = "Bo wszystkie somsiady to jedne złodzieje";
				anserwC.text = "Janusz, Grażyna Sebek I Karyna!!";
				anserwD.text = "To my polacy";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie5 == 5)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 34;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ten utwór Tomasza Niecika to: ";
				anserwA.text = "Lodołamacz";
				anserwB.text = "Grażynołamacz";
				anserwC.text = "Somsiadołamacz";
				anserwD.text = "Wódkołamacz";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie5 == 6)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 25;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ah!!Te piekne autka!!Ten utwór to: ";
				anserwA.text = "Iza z Matiza";
				anserwB.text = "Lena z Citrona";
				anserwC.text = "Somsiad ze Złodziejowa";
				anserwD.text = "To g*wno a nie piosenka!!Jak passata nie ma..";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie5 == 7)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 33;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Przeróbka polska Despacito to: ";
				anserwA.text = "Despacito";
				anserwB.text = "Wieśka Tico";
				anserwC.text = "Seicento";
				anserwD.text = "Passat";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie5 == 8)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 23;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Kurła jest w końcu Krowczyk!! Bo bez Krowczyka to nima muzyki. A ten jego utworek to ";
				anserwA.text = "Za tobą pójdę jak na bal";
				anserwB.text = "Za tobą pójdę jak na ham";
				anserwC.text = "Za tobą pójdę jak na włam";
				anserwD.text = "Za tobą pójdę jak na lamę";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie5 == 9)
			{
				question.text = "Która góra jest najwyższa? ";
				anserwA.text = "Ta na osiedlu Tysiąclecia";
				anserwB.text = "Czomolungma";
				anserwC.text = "Czogori";
				anserwD.text = "Panie ja to żem słaby z geografii";
				poprawna = 2;
				letClick = true;
			}

			else if(losowanie5 == 10)
			{
				question.text = "Z którym oceanem styka się wschodnie wybrzeże Stanów Zjednoczonych:";
				anserwA.text = "Co to za pytanie z innej bajki? ";
				anserwB.text = "Oceanem Indyjskim";
				anserwC.text = "Oceanem Spokojnym";
				anserwD.text = "Oceanem Atlantyckim";
				poprawna = 4;
				letClick = true;
			}

			else if(losowanie5 == 11)
			{
				question.text = "Najdłuższa rzeka w Europie to:";
				anserwA.text = "Sekwana";
				anserwB.text = "Wołga";
				anserwC.text = "Dunaj";
				anserwD.text = "Nasza rzeka rodaczka Wisła";
				poprawna = 2;
				letClick = true;
			}

			else if(losowanie5 == 12)
			{
				question.text = "Które z tych miast jest położne w Ameryce Południowej?";
				anserwA.text = "Kuala Lampur";
				anserwB.text = "Warszawa";
				anserwC.text = "Nowy Jork";
				anserwD.text = "Acconcagua";
				poprawna = 2;
				letClick = true;
			}



		}


		else if (numerPytania == 6)
		{

			// Round 6 draws 1 to 12 and pays 20000. From this round on, no question uses a
			// portrait.
			int losowanie6 = UnityEngine.Random.Range(1, 13);
			money = 20000;
			if (losowanie6 == 1)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 15;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Krowczyk w tym repertuarze śpiewo:  ";
				anserwA.text = "Jak minął leń?";
				anserwB.text = "Jak zostać menelem?";
				anserwC.text = "Jak minął dzień?";
				anserwD.text = "Jak minęła noc?";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie6 == 2)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 19;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Ah ten Modern Talking to są prawdziwe pieśniczki:  ";
				anserwA.text = "Chery Chery Lady";
				anserwB.text = "hery Chery gdzie twoje maniery?";
				anserwC.text = "Listen to your heart";
				anserwD.text = "Cheri Cheri Lady";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie6 == 3)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 31;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Utwór „Barcelona” śpiewa zespół: ";
				anserwA.text = "Bectus";
				anserwB.text = "FC po Nalewce";
				anserwC.text = "Pectus";
				anserwD.text = "Zespół szkół zawodowych";
				poprawna = 3;
				letClick = true;
			}

			else if(losowanie6 == 4)
			{
				muzykaWtle.volume = 0f;
				numerPiosenki = 29;

				if (!lost)
				{
					StartCoroutine("changeClip", numerPiosenki);
				}

				question.text = "Takie wysokie dźwienki Panie że mi uszy wypi****liło:    ";
				anserwA.text = "To nie ja byłem Januszem";
				anserwB.text = "To nie ja ukradłem Passata";
				anserwC.text = "To nie ja byłam Ewą";
				anserwD.text = "To nie ja byłam Marzeną";
				poprawna = 3;
				letClick = true;
			}



			else if(losowanie6 == 5)
			{
				question.text = "Teraz czas na geografię: największa pustynia świata to: ";
				anserwA.text = "Czy ja ci wyglądam na geografa? ";
				anserwB.text = "Sahara";
				anserwC.text = "Pustynia Arabska";
				anserwD.text = "Sahel";
				poprawna = 2;
				letClick = true;
			}

			else if(losowanie6 == 6)
			{
				question.text = "W skład Wielkiej Brytanii nie wchodzi: ";
				anserwA.text = "Walia";
				anserwB.text = "Anglia";
				anserwC.text = "Islandia";
				anserwD.text = "Szkocja";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie6 == 7)
			{
				question.text = "Jak sie nazywa uprząż na głowie konia: ";
				anserwA.text = "Uwiąz";
				anserwB.text = "Wytok";
				anserwC.text = "Ogłowie";
				anserwD.text = "Przystuła";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie6 == 8)
			{
				question.text = "Jak nazywa sie \"kocyk\" pod siodłem: ";
				anserwA.text = "Kocyk pod siedlny";
				anserwB.text = "Mata";
				anserwC.text = "Strzemie";
				anserwD.text = "Czaprak";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie6 == 9)
			{
				question.text = "Gdzie u konia znajduje się strzałka? ";
				anserwA.text = "Pod ogonem ";
				anserwB.text = "W części kopyta";
				anserwC.text = "W oku ";
				anserwD.text = "W dup*e";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie6 == 10)
			{
				question.text = "Jak nazywa się rasa najmniejszego konia świata?";
				anserwA.text = "Fiord";
				anserwB.text = "Kundel somsiada";
				anserwC.text = "Buldog";
				anserwD.text = "Szetland";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie6 == 11)
			{
				question.text = "Od której strony się wsiada na konia?";
				anserwA.text = "Od tyłu";
				anserwB.text = "Od prawej";
				anserwC.text = "Nie mam konia to nie wiem";
				anserwD.text = "Od lewej";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie6 == 12)
			{
				question.text = "Francja nie graniczy z:";
				anserwA.text = "Holandią";
				anserwB.text = "Niemcami";
				anserwC.text = "Włochami";
				anserwD.text = "Hiszpanią";
				poprawna = 1;
				letClick = true;
			}



		}

		else if (numerPytania == 7)
		{

			// Round 7 draws 1 to 10 and pays 40000. Winning it lifts the guaranteed amount to
			// 40000, and no question from here on plays a song.
			int losowanie7 = UnityEngine.Random.Range(1, 11);
			money = 40000;
			if (losowanie7 == 1)
			{
				question.text = "Ile trzba mieć naklejek żeby dostać swierzaka w Biedronce?";
				anserwA.text = "Panie, ja żem matematyk nie jest";
				anserwB.text = "2+2=4";
				anserwC.text = "2*7+3+1*4";
				anserwD.text = "2*5*12/2";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie7 == 2)
			{
				question.text = "Ile trzba mieć naklejek żeby dostać swierzaka juniora w Biedronce?";
				anserwA.text = "A było się łuczyć tej matematyki w szkole";
				anserwB.text = "6*5*3/3";
				anserwC.text = "8*7*2/2+4-3";
				anserwD.text = "5*9/3+4-1+3-8";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie7 == 3)
			{
				question.text = "Jak mają na imię bracia Golec:";
				anserwA.text = "Paweł i Łukasz";
				anserwB.text = "Marcin i Marek";
				anserwC.text = "Łukasz i Zenon";
				anserwD.text = "Pioter i Zenon";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie7 == 4)
			{
				question.text = "Antybiotyki są bakteriobójczymi substancjami wytwarzanymi przez grzyby. Penicylinę uzyskuje się z:";
				anserwA.text = "Pieczarki";
				anserwB.text = "Pędzlaka";
				anserwC.text = "Pleśniaka";
				anserwD.text = "Purchawki";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie7 == 5)
			{
				question.text = "Mucha „tse-tse” bierze udział w roznoszeniu pierwotniaka, który wywołuje:";
				anserwA.text = "Malarię";
				anserwB.text = "Śpiączkę afrykańską";
				anserwC.text = "Boreliozę";
				anserwD.text = "Zapalenie opon mózgowych ";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie7 == 6)
			{
				question.text = "Sinice to glony zaliczane do królestwa:";
				anserwA.text = "Grzybów";
				anserwB.text = "Roślin";
				anserwC.text = "Zwierząt";
				anserwD.text = "Bakterii";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie7 == 7)
			{
				question.text = "Do chorób wirusowych zalicza się: ";
				anserwA.text = "Grypę, malarię, AIDS";
				anserwB.text = "Anginę, różyczkę, odrę";
				anserwC.text = "Żółtaczkę, ospę wietrzną, grypę";
				anserwD.text = "Czerwonkę, anginę, grypę";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie7 == 8)
			{
				question.text = "Ile rodzaju płetw ma ryba?";
				anserwA.text = "4";
				anserwB.text = "5";
				anserwC.text = "6";
				anserwD.text = "7";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie7 == 9)
			{
				question.text = "Który odcinek kręgosłupa zbudowany jest z 12 kręgów ?";
				anserwA.text = "Krzyżowy";
				anserwB.text = "Szyjny";
				anserwC.text = "Piersiowy";
				anserwD.text = "Ogonowy";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie7 == 10)
			{
				question.text = "Wielkość klatki piersiowej może się zmienić dzięki obecności:";
				anserwA.text = "Chrząstek";
				anserwB.text = "Mostka";
				anserwC.text = "Żeber wolnych";
				anserwD.text = "Żeber prawdziwych";
				poprawna = 1;
				letClick = true;
			}

		}

		else if (numerPytania == 8)
		{

			// Round 8 draws 1 to 10 and pays 75000.
			int losowanie8 = UnityEngine.Random.Range(1, 11);
			money = 75000;
			if (losowanie8 == 1)
			{

				question.text = "W którym z wymienionych filmów nie zagrał Leonardo DiCaprio";
				anserwA.text = "Incepcja";
				anserwB.text = "Infiltracja";
				anserwC.text = "Piękny umysł";
				anserwD.text = "Django";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie8 == 2)
			{

				question.text = "Przez kogo był grany C-3PO?";
				anserwA.text = "Kenny Baker";
				anserwB.text = "Daniel Logan";
				anserwC.text = "Declan Mulholland";
				anserwD.text = "Anthony Daniels";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie8 == 3)
			{

				question.text = "Jaką sztukę walki stworzył Bruce Lee? ";
				anserwA.text = "King-boxing";
				anserwB.text = "Jeet kune do";
				anserwC.text = "Karate";
				anserwD.text = "Aikido";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie8 == 4)
			{

				question.text = "W którym filmie nie zagrał Cezary Pazura?";
				anserwA.text = "Chłopaki nie płaczą";
				anserwB.text = "Kiler";
				anserwC.text = "Psy";
				anserwD.text = "Pitbull nowe porządki";
				poprawna = 4;
				letClick = true;
			}

			else if(losowanie8 == 5)
			{
				question.text = "W którym filmie nie zagrał Harrison Ford? ";
				anserwA.text = "Czas Apokalipsy";
				anserwB.text = "Pianista";
				anserwC.text = "Spryciarz Ed";
				anserwD.text = "Gwiezdne Wojny ";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie8 == 6)
			{
				question.text = "Który aktor zagrał w filmie o agencie 007 najwięcej razy? ";
				anserwA.text = "Sean Connery";
				anserwB.text = "Roger Moore";
				anserwC.text = "Pierce Brosnan";
				anserwD.text = "Nie wiem nie pomogę";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie8 == 7)
			{
				question.text = "Która z wymienionych aktorek otrzymała dwa Oscary?";
				anserwA.text = "Grace Kelly";
				anserwB.text = "Audrey Hepburn";
				anserwC.text = "Vivien Leigh";
				anserwD.text = "Ava Gardner";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie8 == 8)
			{
				question.text = "Który z poniższych twórców nie otrzymał Oscara:";
				anserwA.text = "Paweł Pawlikowski";
				anserwB.text = "Zbigniew Rybczyński";
				anserwC.text = "Agnieszka Holland";
				anserwD.text = "Jan A.P. Kaczmarek";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie8 == 9)
			{
				question.text = "Jakie dwie nagrody otrzymał George Bernard Shaw?";
				anserwA.text = "Pulitzera i Nobla";
				anserwB.text = "Nobla i Order Uśmiechu";
				anserwC.text = "Grażynę i Piotreka";
				anserwD.text = "Oscara i Nobla";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie8 == 10)
			{
				question.text = "Z jakich filmów słynie japoński reżyser Hayao Miyazaki?";
				anserwA.text = "Grażynaaaa!! Pomóż!!";
				anserwB.text = "Anime";
				anserwC.text = "Cyklu filmów o Godzilli";
				anserwD.text = "Horrorów";
				poprawna = 2;
				letClick = true;
			}

		}

		else if (numerPytania == 9)
		{

			// Round 9 draws 1 to 9 and pays 125000.
			int losowanie9 = UnityEngine.Random.Range(1, 10);
			money = 125000;
			if (losowanie9 == 1)
			{

				question.text = "Co porusza się szybciej niż światło?";
				anserwA.text = "Nic, proste";
				anserwB.text = "Pioter jak rodzice wracają z wywiadówki";
				anserwC.text = "Formuła 1";
				anserwD.text = "Rakieta";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie9 == 2)
			{
				question.text = "Z czego składa się jądro ziemi?";
				anserwA.text = "Z żeleza i niklu";
				anserwB.text = "Z wody";
				anserwC.text = "Z magnezu";
				anserwD.text = "Z ropy naftowej";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie9 == 3)
			{
				question.text = "Ile pierwiastków zawiera układ okresowy pierwiastków? ";
				anserwA.text = "114";
				anserwB.text = "116";
				anserwC.text = "118";
				anserwD.text = "112 to numer do policji?";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie9 == 4)
			{
				question.text = "Ostatnim władcą z dynastii Piastów był:";
				anserwA.text = "Janusz III";
				anserwB.text = "Kazimierz III Wielki";
				anserwC.text = "George IV Wilhelm";
				anserwD.text = "Bolesław V Wstydliwy";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie9 == 5)
			{
				question.text = "Jakie miasto było stolicą województwa krakowskiego w Królestwie Kongresowym? ";
				anserwA.text = "Kielce";
				anserwB.text = "Kraków";
				anserwC.text = "Radom";
				anserwD.text = "Czarnobyl";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie9 == 6)
			{
				question.text = "Które grody Gall Anonim uważał z stolice Królestwa Polskiego?";
				anserwA.text = "Gniezno, Poznań, Kraków";
				anserwB.text = "Wrocław, Kraków, Sandomierz";
				anserwC.text = "Gniezno, Kruszwica, Wiślica";
				anserwD.text = "Poznań, Płock, Kraków";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie9 == 7)
			{
				question.text = "Jak nazywała się pierwsza, złota, polska moneta? Floren Władysława Łokietka";
				anserwA.text = "Floren Władysława Łokietka";
				anserwB.text = "Dukat Władysława Łokietka";
				anserwC.text = "Talar Kazimierza Wielkiego";
				anserwD.text = "Denar Władysława Łokietka";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie9 == 8)
			{
				question.text = "Na podstawie jakiego czołgu skostruowano polski czołg lekki 7TP?";
				anserwA.text = "Vickers 6-Ton E ";
				anserwB.text = "Vickers Medium Mark I";
				anserwC.text = "T-26";
				anserwD.text = "Psssat 1.9 Tdi";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie9 == 9)
			{
				question.text = "Z kim stoczyli przegraną bitwę Wolinianie w 967 roku? ";
				anserwA.text = "Z komornikiem";
				anserwB.text = "Z Wieletami";
				anserwC.text = "Z Polakami i Wieletami";
				anserwD.text = "Z Polakami i Czechami";
				poprawna = 4;
				letClick = true;
			}
		}

		else if (numerPytania == 10)
		{

			// Round 10 draws 1 to 8 and pays 250000.
			int losowanie10 = UnityEngine.Random.Range(1, 9);
			money = 250000;
			if (losowanie10 == 1)
			{

				question.text = "Mruczenie jest cechą... ";
				anserwA.text = "Wspólną wszystkich kotowatych";
				anserwB.text = "Wielkich kotów jak lwy, tygrysy";
				anserwC.text = "Małych kotów ";
				anserwD.text = "Jedynie kotów domowych";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie10 == 2)
			{
				question.text = "Która podgromada gadów jest uznana za wymarłą?";
				anserwA.text = "Somsiad";
				anserwB.text = "Diapsydy";
				anserwC.text = "Synapsydy ";
				anserwD.text = "Żadne z powyższych nie wymarły";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie10 == 3)
			{
				question.text = "Który gryzoń ma najwyższy stosunek masy mózgu do masy ciała?";
				anserwA.text = "Szczur";
				anserwB.text = "Ten zwierzak który jest pomiędzy nogami kobiet";
				anserwC.text = "Ta głupia co orzechy zbiera";
				anserwD.text = "Mysz";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie10 == 4)
			{
				question.text = "Które zwierzęta są najbardziej narażone na chorobę prionową?";
				anserwA.text = "Bydło";
				anserwB.text = "Koty";
				anserwC.text = "Owce";
				anserwD.text = "Kaczki";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie10 == 5)
			{
				question.text = "ile palców mają kłety? ";
				anserwA.text = "Dwajścia";
				anserwB.text = "Łosiemnaście";
				anserwC.text = "Szesnaście";
				anserwD.text = "Dwajściadwa";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie10 == 6)
			{
				question.text = "Mruczenie jest cechą... ";
				anserwA.text = "Wspólną wszystkich kotowatych";
				anserwB.text = "Wielkich kotów jak lwy, tygrysy";
				anserwC.text = "Małych kotów ";
				anserwD.text = "Jedynie kotów domowych";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie10 == 7)
			{
				question.text = "Kto pierwszy stworzył zoo i ogród botaniczny do badań naukowych? ";
				anserwA.text = "Arystoteles";
				anserwB.text = "Chodzę do zoo z Pioterem";
				anserwC.text = "Galileusz";
				anserwD.text = "Karol Darwin";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie10 == 8)
			{
				question.text = "W jaki sposób głównie zdobywają pożywienie hieny?";
				anserwA.text = "Są padlinożercami";
				anserwB.text = "Są kanibalami";
				anserwC.text = "Polują";
				anserwD.text = "Kupują se w Biedrze";
				poprawna = 3;
				letClick = true;
			}

		}

		else if (numerPytania == 11)
		{

			// Round 11 draws 1 to 8 and pays 500000.
			int losowanie11 = UnityEngine.Random.Range(1, 9);
			money = 500000;
			if (losowanie11 == 1)
			{

				question.text = "Co zawsze stuka somsiadowi w Passacie";
				anserwA.text = "Dwumasa";
				anserwB.text = "Silnik";
				anserwC.text = "Fotel";
				anserwD.text = "Grażyna Piotera";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie11 == 2)
			{

				question.text = "W jakim kraju produkuje się najwięcej samochodów? ";
				anserwA.text = "Chinach";
				anserwB.text = "Japoni";
				anserwC.text = "USA";
				anserwD.text = "Niemczech";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie11 == 3)
			{

				question.text = "Co najczęściej odwiedza Passata somsiada";
				anserwA.text = "Drogówka";
				anserwB.text = "Ruda szmaciura";
				anserwC.text = "Policja";
				anserwD.text = "Przecie somsiada nikt nie odwiedza";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie11 == 4)
			{

				question.text = "Który z tych mistrzów Formuły 1 jest z pochodzenia Polakiem ?";
				anserwA.text = "Jacques Villeneuve";
				anserwB.text = "Nelson Piquet";
				anserwC.text = "Ayrton Sienna";
				anserwD.text = "Emerson Fittipaldi";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie11 == 5)
			{
				question.text = "Który z japońskich producentów wytwarza najwięcej motocykli?";
				anserwA.text = "Suzuki";
				anserwB.text = "Kawasaki";
				anserwC.text = "Yamaha";
				anserwD.text = "Honda";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie11 == 6)
			{
				question.text = "Kto został mistrzem świata Formuły 1 w sezonie 2016?";
				anserwA.text = "Lewis Hamilton";
				anserwB.text = "Sebastian Vettel";
				anserwC.text = "Nico Rosberg";
				anserwD.text = "Fernando Alonso";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie11 == 7)
			{
				question.text = "Od czego pochodzi włoskie słowo \"Ferrari\"?";
				anserwA.text = "Od \"szybki\"";
				anserwB.text = "Od \"Pioter\"";
				anserwC.text = "Od \"koń wyścigowy\"";
				anserwD.text = "Od \"Kowalski\"";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie11 == 8)
			{
				question.text = "Która firma jest największym na świecie producentem ciężarówek (ponad 3500 kg)?";
				anserwA.text = "Volvo";
				anserwB.text = "Isuzu";
				anserwC.text = "Tata";
				anserwD.text = "Toyota";
				poprawna = 2;
				letClick = true;
			}
		}

		else if (numerPytania == 12)
		{

			// Round 12, the last, draws 1 to 8 and pays 1000000. A correct answer here moves
			// numerPytania to 13, and goodAnserw then ends the game as a win.
			int losowanie12 = UnityEngine.Random.Range(1, 9);
			money = 1000000;
			if (losowanie12 == 1)
			{

				question.text = "W ilu krajach język włoski jest językiem urzędowym?";
				anserwA.text = "W jednym";
				anserwB.text = "W dwóch";
				anserwC.text = "W trzech";
				anserwD.text = "W czterech";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie12 == 2)
			{
				question.text = "Co oznacza staronordyckie słowo \"run\"?";
				anserwA.text = "Tajemnica";
				anserwB.text = "Zagadka";
				anserwC.text = "Somsiad";
				anserwD.text = "Misterium";
				poprawna = 1;
				letClick = true;
			}

			else if (losowanie12 == 3)
			{
				question.text = "Który kwiat jest narodowym kwiatem Hiszpanii?";
				anserwA.text = "Róża";
				anserwB.text = "Goździk";
				anserwC.text = "Słonecznik";
				anserwD.text = "Bratek";
				poprawna = 2;
				letClick = true;
			}

			else if (losowanie12 == 4)
			{
				question.text = "Który organizm na najwięcej chromosomów?";
				anserwA.text = "Człowiek";
				anserwB.text = "Skrzyp polny";
				anserwC.text = "To je my";
				anserwD.text = "Motyl atlas błękitny";
				poprawna = 4;
				letClick = true;
			}

			else if (losowanie12 == 5)
			{
				question.text = "Jaka jest zgodność kodów genetycznych człowieka i psa?";
				anserwA.text = "Panie, przecie my to nie psy";
				anserwB.text = "50%";
				anserwC.text = "75%";
				anserwD.text = "90%";
				poprawna = 3;
				letClick = true;
			}

			else if (losowanie12 == 6)
			{
				question.text = "Z czego powstaje czerwona herbata pu-erh? tylko herbaty chińskiej";
				anserwA.text = "Tylko herbaty chińskiej";
				anserwB.text = "Czerwonokrzewu";
				anserwC.text = "Ostrokrzewu Paragwajskiego";
				anserwD.text = "Herbaty chińskiej i olejku bergamotowego";
				poprawna = 1;
				letClick = true;
			}

			else if(losowanie12 == 7)
			{
				question.text = "Gdzie znajdują się dzikie lasy kakaowców? ";
				anserwA.text = "W północnym Meksyku";
				anserwB.text = "Na Wybrzeżu Kości Słoniowej";
				anserwC.text = "We wschodniej Brazylii";
				anserwD.text = "Nie ma takiej somsiedzie";
				poprawna = 4;
				letClick = true;
			}

			else if(losowanie12 == 8)
			{
				question.text = "W którym mieście znajduje się największy kościół na świecie?";
				anserwA.text = "Meksyu";
				anserwB.text = "Manilanie";
				anserwC.text = "Licheniu";
				anserwD.text = "Jamusukro";
				poprawna = 4;
				letClick = true;
			}
		}

		// The coroutine runs up to its first wait right away, so walking away is already disabled
		// when this method returns.
		StartCoroutine("showAnserws");
	}

	/// <summary>
	/// Handler for answer A. The B, C and D handlers below differ only in the number they store and
	/// the image they colour. The gate is cleared before the check, so a second tap during the 1.5
	/// s pause in goodAnserw or badAnserw does nothing.
	/// </summary>
	public void onClickanserwA()
	{
		if (letClick == true)
		{  
			userAnserw = 1;
			letClick = false;
			// Starts goodAnserw or badAnserw. Both wait 1.5 s before colouring anything, so the
			// yellow set below is what shows during that pause.
			checkUserAnserw(userAnserw, poprawna); 
			answerButtonsOff();
			buttonAimg.sprite = yellow;
			// Walking away, the lifelines and the hint are shut off while the answer is being
			// judged. showAnserws turns them back on for the next question.
			rezygnuje.enabled = false;
			fiftyFiftyButton.enabled = false;
			viewersButton.enabled = false;
			callFriendButton.enabled = false;
			tipButton.enabled = false;
		}
	}

	/// <summary>
	/// Same steps as onClickanserwA, with 2 for B.
	/// </summary>
	public void onClickanserwB()
	{
		if (letClick == true)
		{
			userAnserw = 2;
			letClick = false;
			checkUserAnserw(userAnserw, poprawna);
			answerButtonsOff();
			buttonBimg.sprite = yellow;
			rezygnuje.enabled = false;
			fiftyFiftyButton.enabled = false;
			viewersButton.enabled = false;
			callFriendButton.enabled = false;
			tipButton.enabled = false;
		}
	}

	/// <summary>
	/// Same steps as onClickanserwA, with 3 for C.
	/// </summary>
	public void onClickanserwC()
	{
		if (letClick == true)
		{
			userAnserw = 3;
			letClick = false;
			checkUserAnserw(userAnserw, poprawna);
			answerButtonsOff();
			buttonCimg.sprite = yellow;
			rezygnuje.enabled = false;
			fiftyFiftyButton.enabled = false;
			viewersButton.enabled = false;
			callFriendButton.enabled = false;
			tipButton.enabled = false;
		}
	}

	/// <summary>
	/// Same steps as onClickanserwA, with 4 for D.
	/// </summary>
	public void onClickanserwD()
	{
		if (letClick == true)
		{
			userAnserw = 4;
			letClick = false;
			checkUserAnserw(userAnserw, poprawna);
			answerButtonsOff();
			buttonDimg.sprite = yellow;
			rezygnuje.enabled = false;
			fiftyFiftyButton.enabled = false;
			viewersButton.enabled = false;
			callFriendButton.enabled = false;
			tipButton.enabled = false;
		}
	}

	/// <summary>
	/// Disables the four Button components so they ignore clicks. letClick is a separate gate that
	/// the handlers also check.
	/// </summary>
	void answerButtonsOff()
	{
		buttonA.enabled = false;
		buttonB.enabled = false;
		buttonC.enabled = false;
		buttonD.enabled = false;
	}

	/// <summary>
	/// Picks a random line for the speech cloud. Range(1, 18) draws from 1 to 17.
	/// </summary>
	void cloudAnserws()
	{
		// Each draw from 1 to 17 has its own branch, so the cloud text is always replaced.
		int losowanie = UnityEngine.Random.Range(1, 18);

		if (losowanie == 1)
		{
			cloudText.text = "Coo?! Liptoka? Wybij sobie z głowy!!";
		}

		else if (losowanie == 2)
		{
			cloudText.text = "Ale żeś się spasł grubasie";
		}

		else if (losowanie == 3)
		{
			cloudText.text = "Dla mnie to modżito";
		}

		else if (losowanie == 4)
		{
			cloudText.text = "To się w pale nie mieści";
		}

		else if (losowanie == 5)
		{
			cloudText.text = "BHP? Nie znam";
		}

		else if (losowanie == 6)
		{
			cloudText.text = "Co Ci leży na wątrobie?";
		}

		else if (losowanie == 7)
		{
			cloudText.text = "Stara bida";
		}

		else if (losowanie == 8)
		{
			cloudText.text = "Co somsiedzie? Nie odpala?";
		}

		else if (losowanie == 9)
		{
			cloudText.text = "Ino to o kant dupy rozbić ";
		}

		else if (losowanie == 10)
		{
			cloudText.text = "Mnie tom parzono";
		}

		else if (losowanie == 11)
		{
			cloudText.text = "Srutu tu tu pęczek drutu ";
		}

		else if (losowanie == 12)
		{
			cloudText.text = "wpół do komina";
		}

		else if (losowanie == 13)
		{
			cloudText.text = "Mam horom curke";
		}

		else if (losowanie == 14)
		{
			cloudText.text = "Znalezione nie kradzione";
		}

		else if (losowanie == 15)
		{
			cloudText.text = "Ciekawe skont wzioł na to piniążki?";
		}

		else if (losowanie == 16)
		{
			cloudText.text = "Co somsiedzie? Trzeba łopatować?";
		}

		else if (losowanie == 17)
		{
			cloudText.text = "Kiedyś to było";
		}
	}


	/// <summary>
	/// Counterpart of answerButtonsOff. It is called when a question loads and when the
	/// phone-a-friend or audience lifelines finish.
	/// </summary>
	void answerButtonsOn()
	{
		buttonA.enabled = true;
		buttonB.enabled = true;
		buttonC.enabled = true;
		buttonD.enabled = true;
	}

	/// <summary>
	/// Started by checkUserAnserw on a correct answer. It banks the prize and stops the countdown
	/// at once, and after 1.5 s shows the correct button green. It then advances numerPytania,
	/// moves the pointer, lights a diamond and blinks the button three times. The prize box stays
	/// up for 3 s, and then either the next question loads or, after question 12, the winning
	/// ending runs.
	/// </summary>
	IEnumerator goodAnserw()
	{
		// Copied before anything else, so a walk-away on a later question pays this round.
		bankedMoney = money;


		// numerPytania still holds the question just answered here. Winning question 2 fixes 1000,
		// and winning question 7 fixes 40000, as the amount that endTime and badAnserw pay.
		if (numerPytania == 2)
		{

			gwarantowanyWin = 1000;

		}

		else if (numerPytania == 7)
		{

			gwarantowanyWin = 40000;

		}

		// Stopped by name, which halts the countdown before it can reach endTime.
		StopCoroutine("timerCounter");

		yield return new WaitForSeconds(1.5f);

		soundsAfterAnserws.PlayOneShot(odglosyPoOdpowiedziach[4]);

		if (poprawna == 1)
		{
			buttonAimg.sprite = green;
		}

		else if (poprawna == 2)
		{
			buttonBimg.sprite = green;
		}
		else if (poprawna == 3)
		{
			buttonCimg.sprite = green;
		}
		else if (poprawna == 4)
		{
			buttonDimg.sprite = green;
		}

		// From here on numerPytania names the next question; 13 means question 12 was the last one
		// won.
		numerPytania += 1;

		// The pointer moves for wins 1 to 11 only; the twelfth win leaves it at 128.6.
		if (numerPytania != 13)
		{
			zaIlePytanieY += 26.9f;
		}



		// The index is the number of the question just won minus one. For example, winning
		// question 3 makes numerPytania 4 and activates diamenty[2].
		diamenty[numerPytania - 2].SetActive(true);

		zaIlePytaniePozycja.anchoredPosition = new Vector3(294.9f, zaIlePytanieY, 0f);

		// Three blinks of 0.2 s blue and 0.2 s green, 1.2 s in all, ending on green.
		for (int i = 0; i < 3; i++)
		{
			yield return new WaitForSeconds(0.2f);
			if (poprawna == 1)
			{
				buttonAimg.sprite = blue;
			}

			else if (poprawna == 2)
			{
				buttonBimg.sprite = blue;
			}
			else if (poprawna == 3)
			{
				buttonCimg.sprite = blue;
			}
			else if (poprawna == 4)
			{
				buttonDimg.sprite = blue;
			}
			yield return new WaitForSeconds(0.2f);
			if (poprawna == 1)
			{
				buttonAimg.sprite = green;
			}

			else if (poprawna == 2)
			{
				buttonBimg.sprite = green;
			}
			else if (poprawna == 3)
			{
				buttonCimg.sprite = green;
			}
			else if (poprawna == 4)
			{
				buttonDimg.sprite = green;
			}
		}

		// Called after the increment, so the remark is chosen by the next question's number;
		// winning question 1 picks the branch for 2.
		komentarzePoPytaniach();

		if (!passatWin)
		{
			wygranaPytaniaTekst.text = money.ToString() + " zł";
		}

		// The prize box takes the place of the answer panel until ZestawPytan hides it again for
		// the next question.
		wygranaPytania.SetActive(true);
		odpowiedzi.SetActive(false);

		// After 3 s the correct button returns to blue, so the next question starts on a plain
		// board.
		yield return new WaitForSeconds(3f);
		if (poprawna == 1)
		{
			buttonAimg.sprite = blue;
		}

		else if (poprawna == 2)
		{
			buttonBimg.sprite = blue;
		}
		else if (poprawna == 3)
		{
			buttonCimg.sprite = blue;
		}
		else if (poprawna == 4)
		{
			buttonDimg.sprite = blue;
		}

		// Below 13, the next round loads with a fresh cloud line.
		if (numerPytania != 13)
		{
			ZestawPytan(numerPytania);
			rezygnuje.enabled = true;
			cloudAnserws();
		}

		else if (numerPytania == 13)
		{
			cloudAnserws();
			// lost keeps any pending changeClip from turning the music back up.
			lost = true;
			wygranaPytania.SetActive(false);
			wygranaTekst.text = "Passat !!";
			// The winning ending takes the same steps as reserScene: it stops the song, the
			// countdown and the background, hides the tagged objects and shows czek.
			audioSurce.Stop();
			StopCoroutine("timerCounter");
			muzykaWtle.volume = 0f;

			foreach (GameObject gameObject in ukryj)
			{
				gameObject.SetActive(false);
			}

			czek.SetActive(true);

			if(numerPytania == 13)
			{
				soundsAfterAnserws.PlayOneShot(odglosyPoOdpowiedziach[3]);
			}

			else
			{
				soundsAfterAnserws.PlayOneShot(audioClips[37]);
			}
		}
	}

	/// <summary>
	/// Counts from czas down to 0, one step per second, writing each value to the timer text and to
	/// czasWtimerze. The first value appears after one second, so a start of 60 runs 61 s before
	/// endTime starts. Stopping this coroutine by name first is what keeps an answered question
	/// from timing out.
	/// </summary>
	IEnumerator timerCounter(int czas)
	{
		for (int i = czas; i >= 0; i--)
		{
			yield return new WaitForSeconds(1.0f);
			timer.text = i.ToString();
			// Values from 10 down to 0 are drawn red; for example, 11 is white and 10 is red.
			if (i <= 10)
			{
				timer.color = Color.red;
			}

			else
			{
				timer.color = Color.white;
			}
			// Kept so that a countdown paused for the ad can restart from the value last shown.
			czasWtimerze = i;
		}
		StartCoroutine("endTime");
	}

	/// <summary>
	/// Puts images[numerObrazka] into the portrait frame and shows it. ZestawPytan hides the frame
	/// again at the start of every question.
	/// </summary>
	void changeImage(int numerObrazka)
	{
		imagePortretu.sprite = images[numerObrazka];
		portret.SetActive(true);
	}

	/// <summary>
	/// Overwrites the question text with a remark while the prize box is up; the next ZestawPytan
	/// call replaces it with the new question.
	/// </summary>
	void komentarzePoPytaniach()
	{
		if (numerPytania == 1)
		{
			question.text = "Panie ile Pan chlebów już bydziesz już  miał za to";
		}

		else if (numerPytania == 2)
		{
			question.text = "Kurła Somsiad przecie ile zgrzewek piwa za to bydzie";
		}

		else if (numerPytania == 3)
		{
			question.text = "Dobra dobra Somsiad już tak nie cwaniakuj żeś jest wszechwiedzący!";
		}

		else if (numerPytania == 4)
		{
			question.text = "Starczy somsiad już tej wikipedii!! Nie łoszukuj!";
		}

		else if (numerPytania == 5)
		{
			question.text = "Tej tej somsiat starczy już tych piniążków!! Ile można ?!";
		}

		else if (numerPytania == 6)
		{
			question.text = "No nie wytrzymiem somsiad won mi z tond zostaw te piniążki!!!";
		}

		else if (numerPytania == 7)
		{
			question.text = "KAR**AA!! GRAŻYNA MAMY INTRUZA NA NASZYM TERYTORIUM! BIER BUTLE Z GAZEM!";
		}

		else if (numerPytania == 8)
		{
			question.text = "KURŁAAA! NIE NO TERAZ ŻEŚ  SIĘ SOMSIAD DOIGROŁ! PIOTER WOŁAJ AZORA!";
		}

		else if (numerPytania == 9)
		{
			question.text = "AZOR BIER ZŁODZIEJA!! NIE BĘDZIE MI TU KRATŁ ZŁODZIEJ JEDEN";
		}

		else if (numerPytania == 10)
		{
			question.text = "CO TY ŻEŚ ZROBIŁ Z AZOREM MENELU TY?!HALINA DZWOŃ NA MILICJE!";
		}

		else if (numerPytania == 11)
		{
			question.text = "ŁO NIE JESZCZE PASSATA NASZEGO WYPATRZYŁ I CHCE UKRÓŚĆ!!";
		}

		else if (numerPytania == 12)
		{
			question.text = "No nie wytrzymiem somsiad won mi z tond zostaw te piniążki!!";
		}
	}

	/// <summary>
	/// Started by timerCounter when the countdown passes 0. It ends the game as a loss that pays
	/// gwarantowanyWin. It shuts every input, mutes the song and background, plays one of two loss
	/// sounds and flashes all four answers eight times. It shows the guaranteed amount for 4 s,
	/// then the end screen.
	/// </summary>
	IEnumerator endTime()
	{
		// Set first, so a changeClip still waiting leaves the music muted and grazynaCall will not
		// reopen the gate.
		lost = true;
		// Time is up: the answers, walking away, the lifelines and the hint are shut off, so no tap
		// during the flash starts a second ending.
		letClick = false;
		answerButtonsOff();
		rezygnuje.enabled = false;
		fiftyFiftyButton.enabled = false;
		viewersButton.enabled = false;
		callFriendButton.enabled = false;
		tipButton.enabled = false;
		audioSurce.Stop();
		audioSurce.volume = 0f;
		muzykaWtle.volume = 0f;

		// Int Range(0, 2) gives 0 or 1, picking one of the two loss sounds.
		int wylosuj = UnityEngine.Random.Range(0, 2);

		soundsAfterAnserws.PlayOneShot(odglosyPoOdpowiedziach[wylosuj]);

		// Eight cycles of 0.2 s blue and 0.2 s red, 3.2 s in all, ending on red; a timeout marks
		// no answer as correct.
		for (int i = 0; i < 8; i++)
		{
			yield return new WaitForSeconds(0.2f);

			buttonAimg.sprite = blue;
			buttonBimg.sprite = blue;
			buttonCimg.sprite = blue;
			buttonDimg.sprite = blue;
			yield return new WaitForSeconds(0.2f);

			buttonAimg.sprite = red;
			buttonBimg.sprite = red;
			buttonCimg.sprite = red;
			buttonDimg.sprite = red;
		}

		question.text = "Somsiad zawsze wiedziałeż, że do tych teleturnieji to się nie nadajesz !!";

		if (!passatWin)
		{
			wygranaPytaniaTekst.text = gwarantowanyWin.ToString() + " zł";
		}

		wygranaPytania.SetActive(true);
		odpowiedzi.SetActive(false);

		// How long the loss message and the guaranteed amount stay up before the end screen.
		yield return new WaitForSeconds(4f);


		wygranaPytania.SetActive(false);
		// The end screen shows the guaranteed amount: 0, 1000 or 40000, depending on how far the
		// player got.
		wygranaTekst.text = gwarantowanyWin.ToString() + " zł";

		audioSurce.Stop();
		StopCoroutine("timerCounter");
		muzykaWtle.volume = 0f;
		// Hides everything tagged Ukryj; czek then shows the end screen.
		foreach (GameObject gameObject in ukryj)
		{
			gameObject.SetActive(false);
		}

		czek.SetActive(true);

		// On a timeout numerPytania is between 1 and 12, so audioClips[37] plays.
		if (numerPytania == 13)
		{
			soundsAfterAnserws.PlayOneShot(odglosyPoOdpowiedziach[3]);
		}

		else
		{
			soundsAfterAnserws.PlayOneShot(audioClips[37]);
		}

	}

	/// <summary>
	/// Started by checkUserAnserw on a wrong answer. It sets lost and stops the countdown, and
	/// after 1.5 s marks the correct button green and the chosen one red. It then mutes the music,
	/// plays a loss sound and blinks the correct button three times. It shows the guaranteed amount
	/// for 4 s, then the end screen.
	/// </summary>
	IEnumerator badAnserw()
	{
		// Set before the first wait, so a song still pending in changeClip does not raise the
		// music again.
		lost = true;
		int wylosuj = UnityEngine.Random.Range(0, 2);

		StopCoroutine("timerCounter");

		// The same 1.5 s pause as goodAnserw before the reveal.
		yield return new WaitForSeconds(1.5f);

		if (poprawna == 1)
		{
			buttonAimg.sprite = green;
		}

		else if (poprawna == 2)
		{
			buttonBimg.sprite = green;
		}
		else if (poprawna == 3)
		{
			buttonCimg.sprite = green;
		}
		else if (poprawna == 4)
		{
			buttonDimg.sprite = green;
		}

		// Runs after the green. checkUserAnserw starts this coroutine only when the two values
		// differ, so red and green land on different buttons.
		if (userAnserw == 1)
		{
			buttonAimg.sprite = red;
		}

		else if (userAnserw == 2)
		{
			buttonBimg.sprite = red;
		}
		else if (userAnserw == 3)
		{
			buttonCimg.sprite = red;
		}
		else if (userAnserw == 4)
		{
			buttonDimg.sprite = red;
		}

		audioSurce.Stop();
		muzykaWtle.volume = 0f;
		audioSurce.volume = 0f;

		soundsAfterAnserws.PlayOneShot(odglosyPoOdpowiedziach[wylosuj]);

		// Three 0.4 s blinks of the correct button, blue then green, ending on green.
		for (int i = 0; i < 3; i++)
		{
			yield return new WaitForSeconds(0.2f);
			if (poprawna == 1)
			{
				buttonAimg.sprite = blue;
			}

			else if (poprawna == 2)
			{
				buttonBimg.sprite = blue;
			}
			else if (poprawna == 3)
			{
				buttonCimg.sprite = blue;
			}
			else if (poprawna == 4)
			{
				buttonDimg.sprite = blue;
			}
			yield return new WaitForSeconds(0.2f);
			if (poprawna == 1)
			{
				buttonAimg.sprite = green;
			}

			else if (poprawna == 2)
			{
				buttonBimg.sprite = green;
			}
			else if (poprawna == 3)
			{
				buttonCimg.sprite = green;
			}
			else if (poprawna == 4)
			{
				buttonDimg.sprite = green;
			}
		}

		// The same loss message as endTime.
		question.text = "Somsiad zawsze wiedziałeż, że do tych teleturnieji to się nie nadajesz !!";

		if (!passatWin)
		{
			wygranaPytaniaTekst.text = gwarantowanyWin.ToString() + " zł";
		}

		wygranaPytania.SetActive(true);
		odpowiedzi.SetActive(false);

		yield return new WaitForSeconds(4f);


		wygranaPytania.SetActive(false);
		// The player leaves with gwarantowanyWin, not bankedMoney.
		wygranaTekst.text = gwarantowanyWin.ToString() + " zł";
		audioSurce.Stop();
		muzykaWtle.volume = 0f;

		foreach (GameObject gameObject in ukryj)
		{
			gameObject.SetActive(false);
		}

		czek.SetActive(true);

		if (numerPytania == 13)
		{
			soundsAfterAnserws.PlayOneShot(odglosyPoOdpowiedziach[3]);
		}

		else
		{
			soundsAfterAnserws.PlayOneShot(audioClips[37]);
		}
	}

	/// <summary>
	/// Plays the song once on audioSurce and turns the background back up to 0.08 two seconds
	/// before the clip ends. For example, a 30 s clip restores the music after 28 s.
	/// </summary>
	IEnumerator changeClip(int numerPiosnki)
	{
		// Played as a one-shot on audioSurce, so the audioSurce.Stop calls in ZestawPytan and in
		// the endings cut it off.
		audioSurce.PlayOneShot(audioClips[numerPiosnki]);

		yield return new WaitForSeconds(audioClips[numerPiosnki].length - 2.0f);

		// Skipped once the game has ended, so the music stays off on the end screen.
		if (!lost)
		{
			muzykaWtle.volume = 0.08f;
		}
	}

	/// <summary>
	/// The parameters shadow the fields of the same names, and the handlers pass those fields, so
	/// the test is userAnserw against poprawna. The second test is the exact negation of the first,
	/// so one of the two coroutines always starts.
	/// </summary>
	void checkUserAnserw(int userAnserw, int poprawna)
	{
		if (userAnserw == poprawna)
		{
			StartCoroutine("goodAnserw");
		}

		else if (userAnserw != poprawna)
		{
			StartCoroutine("badAnserw");
		}
	}

	/// <summary>
	/// Blanks the text of two wrong answers and marks the lifeline used. For each correct letter,
	/// Range(2, 5) picks one of the three pairs drawn from the other three letters, and no branch
	/// blanks the correct letter. For example, poprawna 3 with a draw of 3 blanks B and D and
	/// leaves A and C. letClick is not touched.
	/// </summary>
	public void fiftyFiftyWheel()
	{
		if (fiftyFifty)
		{
			if (poprawna == 1)
			{
				// Int Range(2, 5) gives 2, 3 or 4, one for each branch in the block.
				int losowanie = UnityEngine.Random.Range(2, 5);

				if (losowanie == 2)
				{
					anserwC.text = string.Empty;
					anserwD.text = string.Empty;
				}

				else if (losowanie == 3)
				{
					anserwB.text = string.Empty;
					anserwD.text = string.Empty;
				}

				else if (losowanie == 4)
				{
					anserwB.text = string.Empty;
					anserwC.text = string.Empty;
				}
			}

			else if (poprawna == 2)
			{
				int losowanie = UnityEngine.Random.Range(2, 5);

				if (losowanie == 2)
				{
					anserwC.text = string.Empty;
					anserwD.text = string.Empty;
				}

				else if (losowanie == 3)
				{
					anserwA.text = string.Empty;
					anserwD.text = string.Empty;
				}

				else if (losowanie == 4)
				{
					anserwA.text = string.Empty;
					anserwC.text = string.Empty;
				}
			}

			else if (poprawna == 3)
			{
				int losowanie = UnityEngine.Random.Range(2, 5);

				if (losowanie == 2)
				{
					anserwA.text = string.Empty;
					anserwD.text = string.Empty;
				}

				else if (losowanie == 3)
				{
					anserwB.text = string.Empty;
					anserwD.text = string.Empty;
				}

				else if (losowanie == 4)
				{
					anserwB.text = string.Empty;
					anserwA.text = string.Empty;
				}
			}

			else if (poprawna == 4)
			{
				int losowanie = UnityEngine.Random.Range(2, 5);

				if (losowanie == 2)
				{
					anserwC.text = string.Empty;
					anserwA.text = string.Empty;
				}

				else if (losowanie == 3)
				{
					anserwB.text = string.Empty;
					anserwA.text = string.Empty;
				}

				else if (losowanie == 4)
				{
					anserwB.text = string.Empty;
					anserwC.text = string.Empty;
				}
			}

			// Cleared only after the blanking, so a second call finds the flag false and does
			// nothing.
			fiftyFifty = false;
			fiftyFiftyImage.sprite = redWheel;
			fiftyFiftyButton.enabled = false; 
		}
	}

	/// <summary>
	/// Types a reply into odpowiedzGrazyny at one character every 0.04 s, 25 characters per second.
	/// The four sentences differ only in their final letter, which is the letter of poprawna, so
	/// the call always names the correct answer.
	/// </summary>
	IEnumerator powolneLitery()
	{
		if (poprawna == 1)
		{
			zdanieGrazyny = "Janusz ty stary nierobie!! Ty jełopie jeden!! Ty to nigdy nie umiesz nic zrobić!! Po co ty żeś w ógole jest w tych telewizyjach!! No ino przecież to oczywiste że to jest A";
		}

		else if (poprawna == 2)
		{
			zdanieGrazyny = "Janusz ty stary nierobie!! Ty jełopie jeden!! Ty to nigdy nie umiesz nic zrobić!! Po co ty żeś w ógole jest w tych telewizyjach!! No ino przecież to oczywiste że to jest B";
		}

		else if (poprawna == 3)
		{
			zdanieGrazyny = "Janusz ty stary nierobie!! Ty jełopie jeden!! Ty to nigdy nie umiesz nic zrobić!! Po co ty żeś w ógole jest w tych telewizyjach!! No ino przecież to oczywiste że to jest C";
		}

		else if (poprawna == 4)
		{
			zdanieGrazyny = "Janusz ty stary nierobie!! Ty jełopie jeden!! Ty to nigdy nie umiesz nic zrobić!! Po co ty żeś w ógole jest w tych telewizyjach!! No  ino przecież to oczywiste że to jest D";
		}

		// Appends to whatever the text already holds. Only grazynaCall starts this, and only
		// friendCallWheel starts grazynaCall behind the callFriend flag, so it runs at most once
		// per scene load.
		for (int i = 0; i < zdanieGrazyny.Length; i++)
		{
			odpowiedzGrazyny.text += zdanieGrazyny[i];
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Runs the call window. It starts the typing, counts 12 down to 0 on timeInCall, then closes
	/// the window and gives the answers back. The question countdown is not paused, so the call's
	/// 13 s come out of the 60.
	/// </summary>
	IEnumerator grazynaCall()
	{
		StartCoroutine("powolneLitery");
		// Thirteen ticks of 1 s: 12 appears after the first second and 0 after the thirteenth.
		for (int i = 12; i >= 0; i--)
		{
			yield return new WaitForSeconds(1.0f);
			timeInCall.text = i.ToString();
		}

		okienkoCall.SetActive(false);

		// The answer gate is reopened only after the call window closes, not when the lifeline is
		// pressed, and not once time has run out.
		letClick = !lost;

		// The buttons come back on even after a timeout; in that case letClick, set just above, is
		// what blocks a late answer.
		answerButtonsOn();
	}

	/// <summary>
	/// Closes the answer gate and the buttons while the call window is up, starts grazynaCall and
	/// marks the lifeline used. grazynaCall reopens both when its countdown ends.
	/// </summary>
	public void friendCallWheel()
	{
		if (callFriend)
		{
			letClick = false;
			answerButtonsOff();
			okienkoCall.SetActive(true);

			StartCoroutine("grazynaCall");

			callFriendButton.enabled = false;
			callFriendImage.sprite = redWheel;

			callFriend = false;
		}
	}

	/// <summary>
	/// Grows the four audience bars together. The loop raises i by 0.01 every 0.05 s and sets each
	/// bar's Y scale to i until i passes that bar's share. Each bar stops at its own height, and
	/// the tallest bar sets the loop's length. The shares are fixed by poprawna, not random: with
	/// poprawna 1 the loop runs to 0.55, about 56 steps or 2.8 s, and B, C and D stop near 0.25,
	/// 0.2 and 0.1. Once the labels are set, the window stays up 5 s, then closes and the answer
	/// buttons come back on.
	/// </summary>
	IEnumerator vieversAnserws()
	{
		if (poprawna == 1)
		{
			for (float i = 0; i <= 0.55; i += 0.01f)
			{
				procentA.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				if (i <= 0.25f)
				{
					procentB.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.2f)
				{
					procentC.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.1f)
				{
					procentD.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}
				yield return new WaitForSeconds(0.05f);
			}
			procentyNapis[0].text = "55%";
			procentyNapis[1].text = "25%";
			procentyNapis[2].text = "20%";
			procentyNapis[3].text = "10%";
		}

		else if (poprawna == 2)
		{
			// When B is correct, A and B tie at 35%, so this poll does not single out the answer.
			for (float i = 0; i <= 0.35; i += 0.01f)
			{
				procentA.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				if (i <= 0.35f)
				{
					procentB.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.18f)
				{
					procentC.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.12f)
				{
					procentD.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}
				yield return new WaitForSeconds(0.05f);
			}
			procentyNapis[0].text = "35%";
			procentyNapis[1].text = "35%";
			procentyNapis[2].text = "18%";
			procentyNapis[3].text = "12%";
		}

		else if (poprawna == 3)
		{
			// When C is correct, all four bars reach 25%, and the poll shows no preference.
			for (float i = 0; i <= 0.25; i += 0.01f)
			{
				procentA.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				if (i <= 0.25f)
				{
					procentB.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.25f)
				{
					procentC.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.25f)
				{
					procentD.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}
				yield return new WaitForSeconds(0.05f);
			}
			procentyNapis[0].text = "25%";
			procentyNapis[1].text = "25%";
			procentyNapis[2].text = "25%";
			procentyNapis[3].text = "25%";
		}

		else if (poprawna == 4)
		{
			// When D is correct, the loop follows D to 0.75, about 76 steps or 3.8 s, while A, B
			// and C stop at 0.1, 0.05 and 0.1.
			for (float i = 0; i <= 0.75; i += 0.01f)
			{
				procentD.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				if (i <= 0.05f)
				{
					procentB.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.1f)
				{
					procentC.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}

				if (i <= 0.1f)
				{
					procentA.localScale = new Vector3(0.1353454f, i, 0.5728194f);
				}
				yield return new WaitForSeconds(0.05f);
			}
			procentyNapis[0].text = "10%";
			procentyNapis[1].text = "5%";
			procentyNapis[2].text = "10%";
			procentyNapis[3].text = "75%";
		}
		yield return new WaitForSeconds(5f);
		okienkoViewers.SetActive(false);
		answerButtonsOn();
	}

	/// <summary>
	/// Walking away. The player keeps bankedMoney, which is 0 if no round was won yet, and the game
	/// ends the same way as the other end paths.
	/// </summary>
	public void reserScene()
	{
		// Hides the answer panel at once; unlike the loss paths, there is no flash or delay before
		// the end screen.
		odpowiedzi.SetActive(false);
		lost = true;
		// For example, walking away on question 5 after winning question 4 pays 5000.
		wygranaTekst.text = bankedMoney.ToString() + " zł";
		audioSurce.Stop();
		StopCoroutine("timerCounter");
		muzykaWtle.volume = 0f;
		foreach (GameObject gameObject in ukryj)
		{
			gameObject.SetActive(false);
		}

		czek.SetActive(true);

		if (numerPytania == 13)
		{
			soundsAfterAnserws.PlayOneShot(odglosyPoOdpowiedziach[3]);
		}

		else
		{
			soundsAfterAnserws.PlayOneShot(audioClips[37]);
		}
	}

	/// <summary>
	/// Loads the scene at build index 1 in single mode, which unloads the current scene and with it
	/// this object and all of its state.
	/// </summary>
	public void resetujGre()
	{
		SceneManager.LoadScene(1);
	}

	/// <summary>
	/// Same as resetujGre, but for build index 0.
	/// </summary>
	public void menuGry()
	{
		SceneManager.LoadScene(0);
	}

	/// <summary>
	/// Disables the answer buttons, shows the poll window, starts vieversAnserws and marks the
	/// lifeline used. The buttons come back when vieversAnserws ends, about 6 to 9 s later
	/// depending on poprawna.
	/// </summary>
	public void viewersWheel()
	{
		if (viewers)
		{
			letClick = false;
			answerButtonsOff();
			okienkoViewers.SetActive(true);

			StartCoroutine("vieversAnserws");

			viewersButton.enabled = false;
			viewersImage.sprite = redWheel;
			letClick = true;
			

			viewers = false;
		}
	}

	/// <summary>
	/// The hint can be used once. A press before an ad is loaded shows nothing and keeps the hint.
	/// </summary>
	public void tipForWatch()
	{
		if(tipA && this.rewardBasedVideo.IsLoaded())
		{
			// Opening the ad raises OnAdOpening, whose handler pauses the countdown. The rewarded
			// and closed handlers then blank a wrong answer and resume the countdown.
			rewardBasedVideo.Show();
			tipImage.sprite = colorsOfTip[1];
			tipButton.enabled = false;
			tipA = false;
		}
	}

	/// <summary>
	/// Builds a plain AdRequest and asks the singleton to load one ad under adUnitId. It is called
	/// only from Start.
	/// </summary>
	private void RequestRewardedVideo()
	{
		string adUnitId = "unexpected_platform";

		AdRequest request = new AdRequest.Builder().Build();
		this.rewardBasedVideo.LoadAd(request, adUnitId);
	}

	/// <summary>
	/// This handler and the failed-to-load, started and left-application handlers only print to the
	/// log and change no game state.
	/// </summary>
	public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
	{
		print("HandleRewardBasedVideoLoaded event received");
	}

	public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleRewardBasedVideoLoaded event received");
	}

	/// <summary>
	/// Pauses the question countdown while the ad covers the screen.
	/// </summary>
	public void HandleRewardBasedVideoOpened(object sender, EventArgs args)
	{
		StopCoroutine("timerCounter");
	}

	public void HandleRewardBasedVideoStarted(object sender, EventArgs args)
	{
		print("HandleRewardBasedVideoLoaded event received");
	}

	/// <summary>
	/// Restarts the countdown from the last value shown. For example, if it was paused at 37, it
	/// shows 37 again after one second and goes on down from there.
	/// </summary>
	public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
	{
		StartCoroutine("timerCounter", czasWtimerze);
	}

	/// <summary>
	/// Reward for the ad: one wrong answer's text is blanked. Range(2, 5) gives 2, 3 or 4, one for
	/// each branch in the block. As with fifty-fifty, the button itself stays clickable.
	/// </summary>
	public void HandleRewardBasedVideoRewarded(object sender, Reward args)
	{
		// For poprawna 1, draws 2, 3 and 4 blank C, D and B in turn, so A always stays.
		if (poprawna == 1)
	    {
			int losowanie = UnityEngine.Random.Range(2, 5);

			if (losowanie == 2)
			{
				anserwC.text = string.Empty;
			}

			else if (losowanie == 3)
			{
				anserwD.text = string.Empty;
			}

			else if (losowanie == 4)
			{
				anserwB.text = string.Empty;
			}
		}

		else if (poprawna == 2)
		{
			// For poprawna 2, draws 2, 3 and 4 blank C, D and A in turn, so B always stays.
			int losowanie = UnityEngine.Random.Range(2, 5);

			if (losowanie == 2)
			{
				anserwC.text = string.Empty;
			}

			else if (losowanie == 3)
			{
				anserwD.text = string.Empty;
			}

			else if (losowanie == 4)
			{
				anserwA.text = string.Empty;
			}
		}

		else if (poprawna == 3)
		{
			// For poprawna 3, draws 2, 3 and 4 blank D, B and A in turn, so C always stays.
			int losowanie = UnityEngine.Random.Range(2, 5);

			if (losowanie == 2)
			{
				anserwD.text = string.Empty;
			}

			else if (losowanie == 3)
			{
				anserwB.text = string.Empty;
			}

			else if (losowanie == 4)
			{
				anserwA.text = string.Empty;
			}
		}

		else if (poprawna == 4)
		{
			// For poprawna 4, draws 2, 3 and 4 blank C, A and B in turn, so D always stays.
			int losowanie = UnityEngine.Random.Range(2, 5);

			if (losowanie == 2)
			{
				anserwC.text = string.Empty;
			}

			else if (losowanie == 3)
			{
				anserwA.text = string.Empty;
			}

			else if (losowanie == 4)
			{
				anserwB.text = string.Empty;
			}
		}
	}

	

	public void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
	{
		print("HandleRewardBasedVideoLoaded event received");
	}
}
