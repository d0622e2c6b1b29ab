/*
 * xUnit tests that inject private fields through With, call each script's handlers and assert on
 * the stub objects. Unset or null fields check that the handlers still run without throwing.
 */
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Utage;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Uses the static type T, so a private field declared in a base class is not found. A missing
    /// name throws. Returning the script lets calls nest.
    /// </summary>
    static T With<T>(T script, string field, object value)
    {
        typeof(T).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(script, value);
        return script;
    }

    [Fact]
    public void GalleryScrollsToEndAndStart()
    {
        var rect = new ScrollRect();
        var gallery = With(new GalleryScrollController(), "scrollRect", rect);
        gallery.ScrollToEnd();
        Assert.Equal(1f, rect.horizontalNormalizedPosition);
        gallery.ScrollToStart();
        Assert.Equal(0f, rect.horizontalNormalizedPosition);
        // With no scrollRect set, the test passes only if neither call throws.
        new GalleryScrollController().ScrollToEnd();
        new GalleryScrollController().ScrollToStart();
    }

    [Fact]
    public void SaveSlotHighlightsWhilePointerIsOver()
    {
        var highlight = new Color(1f, 0.95f, 0.8f, 1f);
        var frame = new Image();
        var text = new TMP_Text();
        // The null first entry must be skipped without breaking the text after it.
        var slot = With(With(new SaveSlotHighlightTMP(), "targetImage", frame), "texts", new[] { null, text });
        slot.OnPointerEnter(new());
        Assert.Equal([highlight, highlight], [frame.color, text.color]);
        slot.OnPointerExit(new());
        Assert.Equal([Color.white, Color.white], [frame.color, text.color]);
        // No targetImage is set here, yet the text must still be highlighted.
        With(new SaveSlotHighlightTMP(), "texts", new[] { text }).OnPointerEnter(new());
        Assert.Equal(highlight, text.color);
    }

    [Fact]
    public void ExtraStartsScenarioAndGoesBack()
    {
        var game = new UtageUguiMainGame();
        var title = new UguiView();
        var extra = new UtageUguiExtra { mainGame = game };
        // The screen is opened first, so checking that the tap closes it means something.
        extra.Open();
        extra.OnTapExtraScenario("extra1");
        Assert.Equal((false, true, "extra1"), (extra.IsOpen, game.IsOpen, game.StartLabel));
        extra.Open();
        extra.OnTapBack(title);
        Assert.Equal((false, true), (extra.IsOpen, title.IsOpen));
    }
}
