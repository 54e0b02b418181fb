/*
 * Wraps a Java ChemContext that holds one reaction, supplied at construction or through
 * setReaction and read back with getReaction. clear and isEmpty are issued against the same
 * wrapped object. callContextFunction invokes a function by name with a parameter list and returns
 * the result as a plain object, which callers must cast themselves. Every member forwards its own
 * reflection info with its arguments.
 */
namespace evtarix.jep.context
{
    public class ReactionContext : java.lang.Object, global::evtarix.jep.ChemContext
    {
        public ReactionContext() : base(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>()) { }
        public ReactionContext(global::evtarix.struc.RxnMolecule reaction) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { reaction }) { }
        protected internal ReactionContext(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
        public virtual object callContextFunction(string name, global::java.util.List<object> paramList)
        {
            // The parameter list travels as a java.util.List of object. The result comes back
            // untyped through CallMethod<object>, so its runtime type depends on the called
            // function.
            return this.CallMethod<object>(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name, paramList });
        }
        public virtual void clear()
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual global::evtarix.struc.RxnMolecule getReaction()
        {
            return this.CallMethod<global::evtarix.struc.RxnMolecule>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isEmpty()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual void setReaction(global::evtarix.struc.RxnMolecule reaction)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { reaction });
        }
    }
}
