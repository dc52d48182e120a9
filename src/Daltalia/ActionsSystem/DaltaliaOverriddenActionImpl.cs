/*
 * Represents an action declared again under another full name and owner type that shares the base
 * action's method, name and subscribers. Invoking, subscribing and unsubscribing are all forwarded
 * to the base action, so both names reach one subscriber list.
 */
using System;

namespace Daltalia.ActionsSystem
{
    public class DaltaliaOverriddenActionImpl : DaltaliaActionImpl
    {
        private readonly DaltaliaActionBase baseAction;

        public override DaltaliaAction BaseAction
        {
            get { return baseAction; }
        }

        /// <summary>
        /// Only fullName and ownerType come from the caller; MethodInfo and Name are taken from the
        /// base action.
        /// </summary>
        public DaltaliaOverriddenActionImpl(DaltaliaActionBase baseAction, string fullName, Type ownerType)
            : base(baseAction.MethodInfo, baseAction.Name, fullName, ownerType)
        {
            this.baseAction = baseAction;
        }


        public override void Invoke(params object[] args)
        {
            baseAction.Invoke(args);
        }

        public override void SubscribeInstance(object instance)
        {
            baseAction.SubscribeInstance(instance);
        }

        public override void UnsubscribeInstance(object instance)
        {
            baseAction.UnsubscribeInstance(instance);
        }
    }


}
