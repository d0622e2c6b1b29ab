/*
 * Moves a horizontal ScrollRect to its left or right edge. Each call does nothing when no
 * ScrollRect is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class GalleryScrollController : MonoBehaviour
{
    [SerializeField] private ScrollRect scrollRect;

    public void ScrollToStart()
    {
        if (!scrollRect) return;
        // Stopping movement first keeps leftover scroll velocity from pulling the view off the
        // edge.
        scrollRect.StopMovement();
        scrollRect.horizontalNormalizedPosition = 0f;
    }

    public void ScrollToEnd()
    {
        if (!scrollRect) return;
        scrollRect.StopMovement();
        scrollRect.horizontalNormalizedPosition = 1f;
    }
}
