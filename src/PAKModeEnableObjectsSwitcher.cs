/*
 * At Start, activates each assigned object when enableInPAK equals
 * ClientImplementation.IsActivated and deactivates it otherwise; null entries are skipped.
 */
using UnityEngine;
using Daltalia.QuavaRel.Client;

public class PAKModeEnableObjectsSwitcher : MonoBehaviour
{
    public bool enableInPAK;
    public GameObject[] enableObjects;

    private void Start()
    {
        foreach (var obj in enableObjects)
        {
            if (obj != null)
                obj.SetActive(enableInPAK == ClientImplementation.IsActivated);
        }
    }
}
