using evtarix.sss.search;
using evtarix.struc;
using java.JNI;
using System;
using System.Reflection;

namespace evtarix.util
{
    /// <summary>
    /// Wraps a Java tool that searches one target at a time with a fixed query and returns a
    /// colored, aligned copy.
    /// </summary>
    public class HitDisplayTool : java.lang.Object
    {
        protected internal HitDisplayTool()
        {
        }

        protected internal HitDisplayTool(JNIObjRef javaObject) : base(javaObject)
        {
        }

        ///<summary>
		/// Constructor of HitDisplayTool.
		/// Note: The options and searchOptions will be cloned.
		/// The HitDisplayTool uses 1 as maxHitCount to optimize the performance.
		/// Altering it in the <code>searchOptions</code> has no effect on the HitDisplayTool.
		/// </summary>
        /// <param name="options">HitColoringAndAlignmentOptions</param>
		/// <param name="searchOptions">MolSearchOptions</param>
		/// <param name="query">Molecule</param>
		/// <exception cref="SearchException">if it is unable to initiate search process</exception>

        public HitDisplayTool(HitColoringAndAlignmentOptions options, MolSearchOptions searchOptions, Molecule query) : base(MethodBase.GetCurrentMethod(), options, searchOptions, query)
        {
        }

        ///<summary>Perform the search for a molecule and return the calculated hit.
		/// </summary>
		/// <param name="targetMol">Molecule - the Molecule to be searched in.
        /// No structure modification should be done on this molecule, as it won't be cloned.</param>
		/// <returns>New Molecule instance that represents the input Molecule where the
		/// found hit parts are colored and aligned according to the settings
		/// defined in this ColoringAndAlignmentOptions.</returns>

		/// <exception cref="SearchException">if it is unable to initiate (thus to execute) search process
		/// or there is no match (hit).</exception>
        public virtual Molecule getHit(Molecule targetMol)
        {
			return CallMethod<Molecule>(MethodBase.GetCurrentMethod(), targetMol);
		}
    }
}
