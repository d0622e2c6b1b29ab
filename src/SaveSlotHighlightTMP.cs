/*
 * Changes the colour of an optional frame image and a set of TMP texts to one highlight colour
 * while the pointer is over this object. The same targets go back to the normal colour when the
 * pointer leaves. Both handlers apply a single colour to every assigned target.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// スロット枠と TMP テキストのハイライトを Tyrano の onmouseover / .add と合わせるための共通コンポーネント。
/// </summary>
public class SaveSlotHighlightTMP : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    [SerializeField] private Image targetImage;
    [SerializeField] private TMP_Text[] texts;
    [SerializeField] private Color normalColor = Color.white;
    [SerializeField] private Color highlightColor = new Color(1f, 0.95f, 0.8f, 1f);

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (targetImage)
        {
            targetImage.color = highlightColor;
        }

        // Each entry is checked on its own, so an empty slot in the array is skipped without
        // stopping the rest.
        foreach (var tmp in texts)
        {
            if (tmp)
            {
                tmp.color = highlightColor;
            }
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (targetImage)
        {
            targetImage.color = normalColor;
        }

        foreach (var tmp in texts)
        {
            if (tmp)
            {
                tmp.color = normalColor;
            }
        }
    }
}
