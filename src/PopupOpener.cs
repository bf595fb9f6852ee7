using UnityEngine;

/// <summary>
/// Opens a popup from its prefab. The popup is named "<prefab's name>(Clone)", the name by which
/// other scripts find it.
/// </summary>
public class PopupOpener : MonoBehaviour
{
    public GameObject popupPrefab;

    public void OpenPopup()
    {
        Instantiate(popupPrefab);
    }
}
