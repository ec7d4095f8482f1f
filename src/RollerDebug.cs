/*
 * Fills the HorizontalScrollList on this object with twenty spawned copies of itemPrefab at
 * startup, calling Init before adding and RefreshEnd after the last one.
 */
using UnityEngine;

public class RollerDebug : MonoBehaviour
{
    private HorizontalScrollList list;

    public GameObject itemPrefab;

    private void Awake()
    {
        // Fetched in Awake so the list is already set when Start runs.
        this.list = base.GetComponent<HorizontalScrollList>();
    }

    private void Start()
    {
        this.list.Init();
        for (int i = 0; i < 20; i++)
        {
            ScrollListItem elem = CreationHelper.SpawnLocal<ScrollListItem>(this.itemPrefab, base.transform, Vector3.zero);
            elem.InitButtons(this.list);
            this.list.AddElement(elem.transform);
        }
        this.list.RefreshEnd();
    }

    private void Rawr()
    {
    }
}
