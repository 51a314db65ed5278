/*
 * Keeps an ordered list of item objects. AddChild appends one at unit scale, ShowList activates
 * the first index items and deactivates the rest, and decList destroys the last one.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScrollViewGrid : MonoBehaviour
{
    public GameObject _content;
    List<GameObject> _list;

    private void Awake()
    {
        _list = new List<GameObject>();
    }
    public void Update()
    {

    }

    public void AddChild(GameObject item)
    {
        item.transform.localScale = Vector3.one;
        _list.Add(item);
    }

    public void ShowList(int index)
    {
        var count = _list.Count;
        for (int i = 0; i < count; i++)
        {
            // An index of 0 hides every item, and an index above the count shows them all.
            if (i < index)
            {
                _list[i].SetActive(true);
            }
            else
            {
                _list[i].SetActive(false);
            }
        }
    }

    public void decList()
    {
        if (_list.Count == 0)
            return;
        // With an empty list, decList returns before reaching here.
        GameObject item = _list[_list.Count - 1];
        _list.RemoveAt(_list.Count - 1);
        Destroy(item);
    }
}
