/*
 * Wraps a Java match-count options object so C# code can build and query it. Every getter and
 * setter forwards to the Java object through the inherited CallMethod or CallVoidMethod, passing
 * MethodBase.GetCurrentMethod() and its arguments, so no value is held in C# fields. The Java
 * object is either created by one of the public constructors or adopted from an existing
 * reference. After that, the get and set pairs read and write the state of that one object.
 */
namespace evtarix.sss.search
{
    using System;
    using System.Reflection;
    using evtarix.sss;
    using evtarix.struc;
    using java.io;
    using java.lang;
    using java.JNI;
    using java.util;
    
    public class MatchCountOptions : java.lang.Object, java.io.Serializable
    {

        protected MatchCountOptions() :
                base()
        {
        }

        /// <summary>
        /// Range form: the four arguments go to the Java side in this order, together with this
        /// constructor's MethodBase. The low limit and its inclusion flag therefore come before the
        /// high limit and its flag.
        /// </summary>
        public MatchCountOptions(int hitLimitLow, bool isLowerLimitIncluded, int hitLimitHigh, bool isHigherLimitIncluded) :
                base(MethodBase.GetCurrentMethod(), hitLimitLow, isLowerLimitIncluded, hitLimitHigh, isHigherLimitIncluded)
        {
        }

        /// <summary>
        /// Takes one relation string and one limit rather than two bounds; the wrapper passes both
        /// on unchecked.
        /// </summary>
        public MatchCountOptions(string relation, int hitLimit) :
                base(MethodBase.GetCurrentMethod(), relation, hitLimit)
        {
        }

        /// <summary>
        /// Adopts a Java reference that already exists instead of constructing a new Java object.
        /// </summary>
        protected internal MatchCountOptions(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public virtual int getMatchCountHighLimit()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getMatchCounthitLimit()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getMatchCountLowLimit()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual string getMatchCountRelation()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual int getMode()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isMatchCountHighLimitInclusive()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isMatchCountIncludesZero()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isMatchCountLowLimitInclusive()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Each setter writes through to the Java object at once. Nothing is cached here, so the
        /// matching getter returns whatever the Java side holds at that moment.
        /// </summary>
        public virtual void setMatchCountHighLimit(int matchCountHighLimit)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), matchCountHighLimit);
        }

        public virtual void setMatchCountHighLimitInclusive(bool matchCountHighLimitInclusive)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), matchCountHighLimitInclusive);
        }

        public virtual void setMatchCounthitLimit(int matchCounthitLimit)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), matchCounthitLimit);
        }

        public virtual void setMatchCountIncludesZero(bool matchCountIncludesZero)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), matchCountIncludesZero);
        }

        public virtual void setMatchCountLowLimit(int matchCountLowLimit)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), matchCountLowLimit);
        }

        public virtual void setMatchCountLowLimitInclusive(bool matchCountLowLimitInclusive)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), matchCountLowLimitInclusive);
        }

        public virtual void setMatchCountRelation(string matchCountRelation)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), matchCountRelation);
        }
    }
}
