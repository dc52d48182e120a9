/*
 * Graph action that reports the running time of a uSequencer sequence. StartReading stores the
 * sequence and turns on the driven output. Driven then returns the current time each time it is
 * polled, until StopReading clears the flag.
 */
namespace Daltalia
{
  using UnityEngine;

  [NodePath("Actions/Virtual Tour")]
  [FriendlyName("Virtual Tour Time Reader")]
  public class uScript_VirtualTourTimeReader : uScriptLogic
  {
    private USSequencer currentSequence;
    private bool needToContinue = true;

    public bool Out
    {
      get
      {
        return true;
      }
    }

    public void StartReading(GameObject sequence, out float time)
    {
      var s = sequence.GetComponent<USSequencer>();
      this.needToContinue = true;
      time = s.RunningTime;
      this.currentSequence = s;
    }

    /// <summary>
    /// Reads the time from the object passed in, not from the stored sequence, and leaves
    /// currentSequence in place.
    /// </summary>
    public void StopReading(GameObject sequence, out float time)
    {
      var s = sequence.GetComponent<USSequencer>();
      time = s.RunningTime;
      this.needToContinue = false;
    }

		[Driven]
		public bool Driven(out float time)
		{
			// Requires StartReading to have run; before that, currentSequence is null.
			time = this.currentSequence.RunningTime;
			return this.needToContinue;
		}
  }
}
