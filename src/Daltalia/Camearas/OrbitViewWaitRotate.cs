/*
 * After a period with no input, spins the orbit camera on the same object left and right; any
 * input event stops the spin and restarts the wait. The Rotate flag also drives the input
 * subscription, so events arrive only while spinning. A timer value of -1 means no wait is
 * pending.
 */
using System;
using UnityEngine;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.Input;
using static Daltalia.Input.Mouse;

namespace Daltalia.Camearas {
	public class OrbitViewWaitRotate : MonoBehaviourInject, InputEventTarget, EventTarget {

        public float rotateSpeed = -0.05f;
        public float waitTime = 10f;

        private OrbitViewCamera orbitViewCam;

        /// <summary>
        /// This holds the absolute time at which spinning starts, or -1 when no wait is pending.
        /// </summary>
        private float timer = -1;

        private bool rotate;

        [Inject]
        private readonly InputSystem inputSystem;

        private bool subscribed;

        private bool Subscribed {
            get { return subscribed; }
            // The input system is called only when the state actually changes, so repeated
            // assignments never subscribe twice.
            set {
                if (value && !subscribed) {
                    inputSystem.Subscribe(this);
                } else if (!value && subscribed) {
                    inputSystem.Unsubscribe(this);
                }
                subscribed = value;
            }
        }

        private bool Rotate {
            get {
                return rotate;
            }

            // Setting Rotate also subscribes or unsubscribes, which ties input listening to the
            // spin.
            set {
                rotate = value;
                Subscribed = value;
            }
        }

        void OnEnable() {
            Rotate = false;
            SetWaitTimer();
        }

        void OnDisable() {
        }

        void SetWaitTimer() {
            timer = Time.time + waitTime;
        }

        void SetEndWaitTimer() {
            timer = -1f; 
        }

        void Awake() {
            orbitViewCam = GetComponent<OrbitViewCamera>();
            base.Awake();
        }

        void Update(){
            // If the component is enabled at time 3 with waitTime 10, the timer is set to 13. The
            // first frame after 13 starts spinning and clears the timer, so this fires once per
            // wait.
            if (timer > 0 && timer < Time.time){
                Rotate = true;
                SetEndWaitTimer();
            }
            if (Rotate) {
                orbitViewCam.RotateLeftRight(rotateSpeed);
            }
            
        }

        public void HandleEvent(Daltalia.Input.Mouse.Event ev) {
            // Stopping also unsubscribes, so no further event arrives until the next spin starts.
            Rotate = false;
            SetWaitTimer();
        }
    }
}
