/*
 * Builds each script by hand, sets its private fields by reflection, calls its scroll, pointer or
 * tap handlers, and prints what they left on the stub objects. The three blocks share no state.
 */
#:project src/Scripts.csproj
#:property PublishAot=false
using System.Reflection;
using TMPro;
using UnityEngine.UI;
using Utage;

// Plays the engine's part: makes the scene's scripts, fills their serialized fields, sends a player's input.
static void Fill(object script, string field, object value) =>
    script.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(script, value);

var rect = new ScrollRect();
var gallery = new GalleryScrollController();
// Fill finds the field on the runtime type. A name the script does not declare makes GetField
// return null, and SetValue then throws.
Fill(gallery, "scrollRect", rect);
gallery.ScrollToEnd();
Console.WriteLine($"end clicked: {rect.horizontalNormalizedPosition}");
gallery.ScrollToStart();
Console.WriteLine($"start clicked: {rect.horizontalNormalizedPosition}");

var frame = new Image();
var slot = new SaveSlotHighlightTMP();
Fill(slot, "targetImage", frame);
Fill(slot, "texts", new[] { new TMP_Text() });
slot.OnPointerEnter(new());
Console.WriteLine($"slot entered: {frame.color}");
slot.OnPointerExit(new());
Console.WriteLine($"slot left: {frame.color}");

var game = new UtageUguiMainGame();
var extra = new UtageUguiExtra { mainGame = game };
extra.OnTapExtraScenario("extra1");
// Only OpenStartLabel sets StartLabel, so a label here shows that the tap reached the game
// assigned to mainGame.
Console.WriteLine($"extra tapped: {game.StartLabel} started");
var title = new UguiView();
extra.OnTapBack(title);
Console.WriteLine($"back tapped: title open {title.IsOpen}");
