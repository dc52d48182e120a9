/*
 * On start, reparents the object under the touch parent or the default parent, keeping its local
 * transform values.
 */
using UnityEngine;

public class TouchModeChangeParentSwitcher : MonoBehaviour
{
    public GameObject obj;
    public Transform parentInDefault;
    public Transform parentInTouch;
    void Start()
    {
        obj.transform.SetParent(TouchMode.IsTouch ? parentInTouch : parentInDefault, false);
    }
}
