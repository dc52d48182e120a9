/*
 * Bridges a DynamicRangeSlider on the same GameObject to graph events. Awake caches the slider,
 * and OnEnable and OnDisable add and remove the listeners. Each slider callback is re-raised as
 * ValueChanged or ValueChangedByUser, carrying the float value.
 */
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using UnityEngine;
using Daltalia;
using Daltalia.UI;

[NodePath("Events/uGUI")]
[FriendlyName("Dynamic Range Slider Events", "")]
public class uScript_uGUIDynamicRangeSliderValueChangedEvent : uScriptEvent
{
    /// <summary>
    /// Carries the slider value to graph handlers as a read-only float set once in the constructor.
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        private readonly float value;

        public ValueChangedEventArgs(float value)
        {
            this.value = value;
        }

        public float Value
        {
            get { return this.value; }
        }
    }

	DynamicRangeSlider slider;
		
    #region Events

    /// <summary>
    /// Starting with an empty delegate lets the relay methods raise the event with no null check,
    /// even when there are no subscribers.
    /// </summary>
    public event EventHandler<ValueChangedEventArgs> ValueChanged = delegate {};
    public event EventHandler<ValueChangedEventArgs> ValueChangedByUser = delegate {};

    #endregion
		
	void Awake()
	{
		slider = GetComponent<DynamicRangeSlider>();
		// A missing slider only logs an error. Because slider stays null, OnEnable and OnDisable
		// then skip all listener registration.
		if (slider == null)
		{
			Debug.LogError(String.Format("uGUI DynamicRangeSlider Events: Object [{0}] must has component 'DynamicRangeSlider'", this.gameObject.GetPathInScene()));
		}
	}
	
    void OnEnable()
    {
        if (this.slider != null)
        {
            this.slider.OnValueChanged.AddListener(SliderOnValueChanged);
            this.slider.OnValueChangedByUser.AddListener(SliderOnValueChangedByUser);
        }
    }
	
    void OnDisable()
    {
        if (this.slider != null)
        {
            this.slider.OnValueChanged.RemoveListener(SliderOnValueChanged);
            this.slider.OnValueChangedByUser.RemoveListener(SliderOnValueChangedByUser);
        }
    }

    void SliderOnValueChanged(float val)
    {
        ValueChanged(this, new ValueChangedEventArgs(val));
    }

    void SliderOnValueChangedByUser(float val)
    {
        ValueChangedByUser(this, new ValueChangedEventArgs(val));
    }
}
