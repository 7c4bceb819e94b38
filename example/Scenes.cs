/*
 * Builds the objects of one scene on demand. Build is the callback the host stores in
 * Engine.buildScene, and the engine calls it inside a frame after it has cleared the old scene's
 * objects, so every GameObject made here joins Engine.objects in creation order. Each clickable
 * object is registered in buttons under its command word, which is how Host.Command finds it. The
 * menu and game scripts are added as components and kept in static fields, so tests can reach the
 * live instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the two scenes in place of their scene files: every object, its components, and every
/// public field the scripts read, wired as the engine's inspector would. Scene 0 is the menu,
/// scene 1 the game. Sprites and clips are blank placeholders with a name.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The buttons of the loaded scene, by the command that clicks them.
	/// </summary>
	public static readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();
	/// <summary>
	/// Each is set only when its own scene is built, so after switching scenes the other one still
	/// holds the old instance, whose objects the engine has marked destroyed.
	/// </summary>
	public static ButtonA menu;
	public static GameMenager game;

	public static void Build(int index)
	{
		// Cleared first so that commands of the previous scene stop resolving; any index other
		// than 0 builds the game.
		buttons.Clear();
		if (index == 0)
		{
			BuildMenu();
		}
		else
		{
			BuildGame();
		}
	}

	static void BuildMenu()
	{
		GameObject root = new GameObject("menu");
		// The AudioSource goes on the same object as the script, so GetComponent<AudioSource> on
		// the root finds it; the three click handlers are delegates bound to this menu instance.
		root.AddComponent<AudioSource>();
		menu = root.AddComponent<ButtonA>();
		menu.czing = new AudioClip { name = "czing", length = 0.5f };
		AddButton("play", null, menu.changeScene);
		AddButton("facebook", null, menu.loadFacebook);
		AddButton("website", null, menu.loadMyWebsite);
	}

	static void BuildGame()
	{
		GameObject root = new GameObject("game");
		root.AddComponent<AudioSource>();
		GameMenager gm = game = root.AddComponent<GameMenager>();
		gm.red = Art("red");
		gm.green = Art("green");
		gm.yellow = Art("yellow");
		gm.blue = Art("blue");
		gm.redWheel = Art("redWheel");
		gm.colorsOfTip = new[] { Art("tip"), Art("tip used") };
		gm.images = Enumerable.Range(0, 24).Select(i => Art("image " + i)).ToArray();
		// The lengths matter: AudioSource.isPlaying stays true for a clip's length in game time,
		// so each of the 38 clips plays for 30 s and each of the 5 effects for 3 s.
		gm.audioClips = Enumerable.Range(0, 38).Select(i => new AudioClip { name = "clip " + i, length = 30f }).ToArray();
		gm.odglosyPoOdpowiedziach = Enumerable.Range(0, 5).Select(i => new AudioClip { name = "effect " + i, length = 3f }).ToArray();
		gm.muzykaObiekt = new GameObject("music");
		gm.muzykaObiekt.AddComponent<AudioSource>();
		gm.odglosy = new GameObject("sounds");
		gm.odglosy.AddComponent<AudioSource>();

		// Objects tagged "Ukryj" can be gathered together with FindGameObjectsWithTag, which
		// returns only those active in the hierarchy.
		gm.question = Label("question", null, "Ukryj");
		gm.cloudText = Label("cloud", null, "Ukryj");
		gm.timer = Label("timer", null, "Ukryj");
		gm.odpowiedzi = Child("answers", null, "Ukryj");
		// Each answer button holds its label as a child object and starts with the blue sprite;
		// showAnserwsNow keeps the order a, b, c, d, so index 0 is the first answer.
		gm.aButton = AddButton("a", gm.odpowiedzi, gm.onClickanserwA, gm.blue);
		gm.anserwA = Label("A", gm.aButton);
		gm.bButton = AddButton("b", gm.odpowiedzi, gm.onClickanserwB, gm.blue);
		gm.anserwB = Label("B", gm.bButton);
		gm.cButton = AddButton("c", gm.odpowiedzi, gm.onClickanserwC, gm.blue);
		gm.anserwC = Label("C", gm.cButton);
		gm.dButton = AddButton("d", gm.odpowiedzi, gm.onClickanserwD, gm.blue);
		gm.anserwD = Label("D", gm.dButton);
		gm.showAnserwsNow = new[] { gm.aButton, gm.bButton, gm.cButton, gm.dButton };
		Sprite wheel = Art("wheel");
		// Order 50, call, audience; the tests reach the fifty-fifty button as wheels[0].
		gm.wheels = new[]
		{
			AddButton("50", null, gm.fiftyFiftyWheel, wheel, "Ukryj"),
			AddButton("call", null, gm.friendCallWheel, wheel, "Ukryj"),
			AddButton("audience", null, gm.viewersWheel, wheel, "Ukryj"),
		};
		gm.tip = AddButton("tip", null, gm.tipForWatch, gm.colorsOfTip[0], "Ukryj");
		gm.rezygnacja = AddButton("quit", null, gm.reserScene, null, "Ukryj");

		// Made inactive, so its children, though active themselves, are hidden from the host and
		// skipped by frames until the window is activated.
		gm.okienkoCall = Child("call window", null, null, false);
		gm.timeInCall = Label("call time", gm.okienkoCall);
		gm.odpowiedzGrazyny = Label("reply", gm.okienkoCall);
		gm.okienkoViewers = Child("audience window", null, null, false);
		gm.procent = "ABCD".Select(letter => Child("bar " + letter, gm.okienkoViewers)).ToArray();
		gm.procentyNapis = "ABCD".Select(letter => Label(letter + " %", gm.okienkoViewers)).ToArray();
		foreach (GameObject bar in gm.procent)
		{
			// Each bar starts with a y scale of 0, which the host prints as height 0.
			bar.AddComponent<RectTransform>().localScale = new Vector3(0.1353454f, 0f, 0.5728194f);
		}

		gm.wygranaPytania = Child("prize panel", null);
		gm.wygranaPytaniaTekst = Label("prize", gm.wygranaPytania);
		GameObject ladder = Child("ladder", null, "Ukryj");
		gm.zaIlePytanie = Child("pointer", ladder);
		gm.zaIlePytanie.AddComponent<RectTransform>().anchoredPosition = new Vector3(294.9f, -167.3f, 0f);
		// Twelve inactive objects, diamond 1 to diamond 12, under the ladder.
		gm.diamenty = Enumerable.Range(1, 12).Select(i => Child("diamond " + i, ladder, null, false)).ToArray();
		gm.portret = Child("portrait", null, "Ukryj");
		gm.changeThisPhoto = Child("photo", gm.portret);
		// The Image has no sprite yet, so the host prints empty brackets for it.
		gm.changeThisPhoto.AddComponent<Image>();

		gm.czek = Child("end screen", null, null, false);
		gm.wygranaTekst = Label("won", gm.czek);
		AddButton("again", gm.czek, gm.resetujGre);
		AddButton("menu", gm.czek, gm.menuGry);

		// Made last, so in the first frame the engine runs the game script's Start before
		// AdScript's, because Start is called in object creation order; AdScript gets the root
		// object, not the GameMenager component.
		new GameObject("ads").AddComponent<AdScript>().gameMenager = root;
	}

	static Sprite Art(string name)
	{
		return new Sprite { name = name };
	}

	static GameObject Child(string name, GameObject parent, string tag = null, bool active = true)
	{
		// The parent is only a reference, used by activeInHierarchy and by the host's indentation;
		// a null parent makes a top-level object.
		GameObject child = new GameObject(name) { parent = parent, tag = tag };
		child.SetActive(active);
		return child;
	}

	static Text Label(string name, GameObject parent, string tag = null)
	{
		return Child(name, parent, tag).AddComponent<Text>();
	}

	static GameObject AddButton(string command, GameObject parent, Action onClick, Sprite sprite = null, string tag = null)
	{
		GameObject child = Child(command, parent, tag);
		// A repeated command name overwrites the earlier entry, so only the last button with that
		// name can be clicked. An Image is added only when a sprite is given, so buttons built
		// without one have no Image.
		buttons[command] = child.AddComponent<Button>();
		buttons[command].onClick = onClick;
		if (sprite != null)
		{
			child.AddComponent<Image>().sprite = sprite;
		}
		return child;
	}
}
