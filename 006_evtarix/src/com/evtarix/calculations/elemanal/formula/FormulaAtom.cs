using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;
using java.JNI;

namespace com.evtarix.calculations.elemanal.formula {
	/// <summary>
	/// Proxy for a Java formula atom. It has no public constructor, so instances come from the from
	/// factories.
	/// </summary>
	public class FormulaAtom: java.lang.Object {
	
		protected internal FormulaAtom(JNIObjRef objRef):base(objRef) {
		}


        /// <summary>
        /// Calls the Java method: com.evtarix.calculations.elemanal.formula.FormulaAtom.from
        /// </summary>
        /// <param name="symbol">java.lang.String</param>
        /// <param name="charge">int</param>
        /// <returns>
        /// com.evtarix.calculations.elemanal.formula.FormulaAtom
        /// </returns>
        public static FormulaAtom from(java.lang.String symbol, int charge) {
            // Overload without a mass number. Java's overload resolution decides what mass number
            // the atom gets.
            return JavaNativeInterface.CallStaticMethod<FormulaAtom>(MethodBase.GetCurrentMethod(), symbol, charge);
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.calculations.elemanal.formula.FormulaAtom.from
        /// </summary>
        /// <param name="symbol">java.lang.String</param>
        /// <param name="massNumber">java.util.Optional`1<java.lang.Integer></param>
        /// <param name="charge">int</param>
        /// <returns>
        /// com.evtarix.calculations.elemanal.formula.FormulaAtom
        /// </returns>
        public static FormulaAtom from(java.lang.String symbol, java.util.Optional<java.lang.Integer> massNumber, int charge) {
            // The mass number travels as a Java Optional of Integer. Pass an Optional proxy, not a
            // .NET int or null.
            return JavaNativeInterface.CallStaticMethod<FormulaAtom>(MethodBase.GetCurrentMethod(), symbol, massNumber, charge);
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.calculations.elemanal.formula.FormulaAtom.symbol
        /// </summary>
        /// <returns>
        /// java.lang.String
        /// </returns>
        public java.lang.String symbol() {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.calculations.elemanal.formula.FormulaAtom.massNumber
        /// </summary>
        /// <returns>
        /// java.util.Optional`1<java.lang.Integer>
        /// </returns>
        public java.util.Optional<java.lang.Integer> massNumber() {
            // Returns a Java Optional. Check isPresent before calling get.
            return CallMethod<java.util.Optional<java.lang.Integer>>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.calculations.elemanal.formula.FormulaAtom.charge
        /// </summary>
        /// <returns>
        /// int
        /// </returns>
        public int charge() {
            // The Java int maps straight to a 32-bit C# int.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
	}
}
