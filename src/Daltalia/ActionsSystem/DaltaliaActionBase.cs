/*
 * Keeps the method, name, full name and owner given at construction and leaves invocation and
 * subscription to subclasses. ActionsManagerImpl builds a DaltaliaActionImpl for each declared
 * method and a DaltaliaOverriddenActionImpl for each inherited one.
 */
using System;
using System.Reflection;

namespace Daltalia.ActionsSystem
{
    /// <summary>
    /// An action: a method marked ActionHandler, known by its name and by the full name of the type
    /// that owns it.
    /// </summary>
    public abstract class DaltaliaActionBase : DaltaliaAction
    {
        private readonly MethodInfo methodInfo;
        private readonly string name;
        private readonly string fullName;
        private readonly Type ownerType;

        protected DaltaliaActionBase(MethodInfo methodInfo, string name, string fullName, Type ownerType)
        {
            this.methodInfo = methodInfo;
            this.name = name;
            this.fullName = fullName;
            this.ownerType = ownerType;
        }

        public MethodInfo MethodInfo
        {
            get { return methodInfo; }
        }

        public string Name
        {
            get { return name; }
        }

        public Type OwnerType
        {
            get { return ownerType; }
        }

        public ParameterInfo[] InvokeParameters
        {
            // The parameters are read from the method again on every access.
            get { return methodInfo.GetParameters(); }
        }

        public abstract DaltaliaAction BaseAction { get; }

        public abstract void Invoke(params object[] args);

        public abstract void SubscribeInstance(object instance);

        public abstract void UnsubscribeInstance(object instance);

        public override string ToString()
        {
            // The full name is the owner's FullName, a dot, and then the action name, such as
            // "Ns.C.Jump".
            return fullName;
        }
    }
}
