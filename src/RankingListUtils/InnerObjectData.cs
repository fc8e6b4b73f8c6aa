using System.Reflection;

namespace RankingListUtils
{
    // A method call kept for later (InnerObject.Invoke): the method, the object it runs on, and its arguments,
    // each of which may itself be such a call (param_types) whose result is filled into parameters.
    public struct InnerObjectData
    {
        public MethodInfo method;
        public object obj;
        public InnerObjectData[] param_types;
        public object[] parameters;
    }
}
