using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /** Calculates the hERG activity of small compounds based on a
   ** machine learning model.
   *
   *  <p>The resulting probability can range from 0 to 1 (inclusive), where the
   *  predicted probability is the maximum of the probabilities predicted by the
   *  models.
   */
  public class HergPlugin : evtarix.marvin.plugin.CalculatorPlugin {
    
    /// <summary>
    /// Creates the Java plugin with no arguments.
    /// </summary>
    public HergPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java plugin reference.
    /// </summary>
    protected internal HergPlugin(JNIObjRef javaObject) : base(javaObject) {
    }

    /** Returns the hERG activity of the molecule.
     *  @return the probability of having an activity.
     */
    public virtual double getHergActivity() {
      // The value lies between 0 and 1 inclusive, as the class comment says.
      return CallMethod<double>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Returns the hERG activity of the molecule based on a multistep procedure:
     * if the molecule matches at least one of the filtered models, activity is true.
     * If not, and the score is higher or equal to the best cutoff threshold, high activity is predicted.
     * Otherwise low activity is predicted.
     * Furthermore the borderline class is signed with the borderline sign, as well as all of the
     * classes that are associated with such a class.
     */
    public virtual string getHergClass() {
      // Returns the class label text produced on the Java side.
      return CallMethod<string>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }

    /// <summary>
    /// A bare wrapper with no members; its Java data is not reachable from here.
    /// </summary>
    public class HergResult : java.lang.Object {

      /// <summary>
      /// Creates no Java object; only the wrapper is built.
      /// </summary>
      public HergResult() {
      }

      /// <summary>
      /// Use this constructor to wrap a result that came from Java.
      /// </summary>
      protected internal HergResult(JNIObjRef javaObject) : base(javaObject) {
      }
    }
  }
}
