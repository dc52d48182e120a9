/*
 * Popups show and hide by toggling their GameObject, and enabling or disabling one registers it
 * with, or removes it from, a popup manager shared by all instances. The first popup to wake with
 * no manager builds one from a Resources prefab under its parent Canvas.
 */
using UnityEngine;

namespace Daltalia.UI {
public class PopupWindowImpl:Window,PopupWindow {
  /// <summary>
  /// OnDestroying clears this so that a later Awake can create a new manager.
  /// </summary>
  static PopupWindowManager popupWindowManager=null;

  public RectTransform ParentTransform {
    get => transform.parent as RectTransform;
    set => transform.SetParent(value);
  }

  public void Open() { gameObject.SetActive(true); }

  public void Close() { gameObject.SetActive(false);  }

  protected override void OnEnable() {
    base.OnEnable();
    // This stays null if Awake found no Canvas or prefab, and the popup then opens unregistered.
    if(popupWindowManager!=null)
      popupWindowManager.OpenPopup(this,null);
  }

  protected override void OnDisable() {

    if(popupWindowManager!=null) 
      popupWindowManager.ClosePopup(this);
    base.OnDisable();
  }

  void OnDestroying() {
    popupWindowManager=null;
  }


  protected override void Awake() {
    base.Awake();

    if(popupWindowManager == null) {
      var canvas=gameObject.GetComponentInParent<Canvas>();
      if(canvas==null) {
        Debug.LogError("Should have Canvas in parent to Automatically create PopupWindowManager");
        return;
      }
      var popupWindowManagerPrefab=Resources.Load<GameObject>("PopupWindowManagerImpl");

      if(popupWindowManagerPrefab==null) {
        Debug.LogWarning("error loading prefab PopupWindowManagerImpl");
        return;
      }

      popupWindowManagerPrefab=GameObject.Instantiate(popupWindowManagerPrefab);
      popupWindowManagerPrefab.name="PopupWindowManagerImpl";
      // Passing false keeps the prefab's local layout instead of its world position.
      popupWindowManagerPrefab.transform.SetParent(canvas.transform,false);
      var popupWindowManagerMonobehavior=popupWindowManagerPrefab.GetComponent<PopupWindowManagerMonobehavior>();
      popupWindowManagerMonobehavior.OnDestroying+=OnDestroying;
      popupWindowManager=popupWindowManagerMonobehavior;

    }
  }

}

}
