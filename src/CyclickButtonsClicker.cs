/*
 * Clicks the child buttons one after another, wrapping to the first after the last. Each press of
 * the configured input button advances once, and so does each controller trigger press.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Daltalia.DependencyInjection;
using Daltalia.Vive;

public class CyclickButtonsClicker : MonoBehaviourInject
{
    private Button currentButton;
    private List<Button> allButtons;

    public string viveCameraName = "ViveWalkCamera";
    public string switchButtonName = "Fire4";

    [Inject]
    private readonly ViveControllersManager viveControllersManager;

    void OnEnable()
    {
        // The list is rebuilt on each enable and includes inactive buttons, so the order follows
        // the hierarchy at that moment.
        allButtons = transform.GetComponentsInChildren<Button>(true).ToList();
    }

    void Update()
    {
        if (Input.GetButtonDown(switchButtonName))
        {
            SwitchToNext();
        }
        // If several controllers press their triggers in the same frame, the selection advances
        // once per controller.
        foreach (var obj in viveControllersManager.TrakedObjects)
        {
            if (obj == null) continue;

            var i = (int) obj.index;
			
			// An index of None means the tracked device has no valid index yet.
			if(i == (int)SteamVR_TrackedObject.EIndex.None)
				continue;

			var controller = SteamVR_Controller.Input(i);
            if (controller.GetPressDown(SteamVR_Controller.ButtonMask.Trigger))
            {
                SwitchToNext();
            }
        }
    }

    void SwitchToNext()
    {
        // With three buttons and the second current, IndexOf gives 1, which becomes 2; from the
        // third, 3 is out of range and wraps to 0. No current button, or one no longer in the
        // list, gives -1 and restarts at 0.
        var i = currentButton == null ? -1 : allButtons.IndexOf(currentButton);
        if (i != -1) i++;
        if (i < 0 || i >= allButtons.Count) i = 0;
        currentButton = allButtons[i];
        if(currentButton.onClick != null)
            currentButton.onClick.Invoke();
    }

}
