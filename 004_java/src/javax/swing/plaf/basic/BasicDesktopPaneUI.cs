/*
 * Desktop pane UI wrapper built on ComponentUI. It has a nested CloseAction, derived from
 * AbstractAction, that forwards actionPerformed through CallVoidMethod with the event as its
 * argument.
 */
namespace javax.swing.plaf.basic {
    public class BasicDesktopPaneUI : ComponentUI {
        /// <summary>
        /// The public constructor passes its own MethodBase to the protected MethodBase constructor
        /// of ComponentUI.
        /// </summary>
        public BasicDesktopPaneUI()
           : base(System.Reflection.MethodBase.GetCurrentMethod()) {
        }

        protected internal BasicDesktopPaneUI(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal BasicDesktopPaneUI(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }


        public class CloseAction : AbstractAction {
            /// <summary>
            /// Empty, so it runs the parameterless constructor of AbstractAction.
            /// </summary>
            public CloseAction() {
            }

            protected internal CloseAction(java.JNI.JNIObjRef javaObject)
               : base(javaObject) {
            }

            protected internal CloseAction(System.Reflection.MethodBase methodBase, params object[] param)
               : base(methodBase, param) {
            }


            /// <summary>
            /// Passes the name to the AbstractAction constructor, which keeps it on the .NET side
            /// only; no Java object is created.
            /// </summary>
            public CloseAction(string name)
               : base(name) {
            }


            /// <summary>
            /// Overrides the base handler and forwards the ActionEvent through CallVoidMethod with
            /// this method's MethodBase.
            /// </summary>
            public override void actionPerformed(java.awt.@event.ActionEvent value) => CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), value);
        }
    }
}
