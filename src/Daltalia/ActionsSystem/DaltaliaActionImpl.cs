/*
 * Calls one reflected method on every subscribed instance, and holds those instances only through
 * weak references so that subscribing does not keep them alive. SubscribeInstance and
 * UnsubscribeInstance keep the subscriber list free of duplicates by reference identity. Invoke
 * walks a snapshot of that list, drops collected entries as it meets them, and calls the stored
 * MethodInfo on each live target. A wrong argument count or type is logged as expected versus
 * passed types instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Daltalia.ActionsSystem
{


    public class DaltaliaActionImpl : DaltaliaActionBase
    {

        /// <summary>
        /// Entries whose targets have been collected stay in the list until the next Invoke removes
        /// them.
        /// </summary>
        private readonly List<WeakReference> subscribers = new List<WeakReference>();

        public override DaltaliaAction BaseAction
        {
            // A null here marks this as a root action; the overridden variant returns the action
            // it wraps.
            get { return null; }
        }

        public DaltaliaActionImpl(MethodInfo methodInfo, string name, string fullName, Type ownerType)
            : base(methodInfo, name, fullName, ownerType)
        {

        }


        public override void Invoke(params object[] args)
        {
            // The loop enumerates a copy, so removing dead entries is allowed, and subscription
            // changes made by invoked methods take effect only from the next Invoke.
            var copy = subscribers.ToArray();

            foreach (var reference in copy)
            {
                if (!reference.IsAlive)
                {
                    subscribers.Remove(reference);
                    continue;
                }

                var target = reference.Target;
                InvokeInternal(target, args);
            }
        }

        public override void SubscribeInstance(object instance)
        {
            var reference = FindInstanceRef(instance);
            if (reference != null)
                return;

            subscribers.Add(new WeakReference(instance));
        }

        public override void UnsubscribeInstance(object instance)
        {
            var reference = FindInstanceRef(instance);
            if (reference == null)
                return;

            subscribers.Remove(reference);
        }

        /// <summary>
        /// On a count mismatch only the two counts are logged; otherwise both type lists are built
        /// side by side, e.g. args (5, null) give "System.Int32, null".
        /// </summary>
        private void CheckForLogWrongParams(object[] args)
        {
            var parameters = InvokeParameters;
            if (args.Length != parameters.Length)
            {
                Debug.LogError(string.Format("Attempt to invoke action [{0}]. Expected {1} parameters, but passed {2} parameters", this, parameters.Length, args.Length));
                return;
            }

            string passedStr = string.Empty;
            string expectedStr = string.Empty;
            for (int i = 0; i < args.Length; i++)
            {
                var arg = args[i];
                passedStr += arg == null ? "null" : arg.GetType().ToString();

                var item = parameters[i];
                expectedStr += item.ParameterType.ToString();

                // This skips the separator after the last element.
                if (i >= args.Length - 1)
                    continue;

                passedStr += ", ";
                expectedStr += ", ";
            }

            Debug.LogError("Arguments expected: " + expectedStr);
            Debug.LogError("Arguments passed: " + passedStr);
        }

        private WeakReference FindInstanceRef(object instance)
        {
            // The == here is object reference equality, not Equals.
            return subscribers.FirstOrDefault(entry => entry.Target == instance);
        }

        /// <summary>
        /// Only argument-shape failures are caught; an exception thrown inside the invoked method
        /// arrives as TargetInvocationException and escapes, which stops Invoke for the remaining
        /// subscribers.
        /// </summary>
        private void InvokeInternal(object target, params object[] args)
        {
            var methodInfo = MethodInfo;

            if (null == methodInfo)
            {
                Debug.LogError(string.Format("Can't invoke action [{0}]", this));
                return;
            }

            try
            {
                methodInfo.Invoke(target, args);
            }
            catch (ArgumentException)
            {
                CheckForLogWrongParams(args);
            }
            catch (TargetParameterCountException)
            {
                CheckForLogWrongParams(args);
            }
        }

    }

}
