/*
 * Waits waitAfterStart seconds after Start, 25 by default, then calls
 * UniRate.Instance.LogEvent(true) if that instance exists.
 */
using UnityEngine;
using System.Collections;

public class UnirateLogEvent : MonoBehaviour 
{
    public float waitAfterStart = 25;

	void Start () 
    {
        StartCoroutine(Wait());
	}

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(waitAfterStart);
        OnAfterWaitStart();
    }

    void OnAfterWaitStart()
    {
        if (UniRate.Instance != null)
            UniRate.Instance.LogEvent(true);
    }
}
