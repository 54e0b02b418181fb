/*
 * Wraps a Java vector-graphics export object. convert takes a Molecule, createGraphics and
 * newVectorGraphics take an output stream and a dimension, and close returns an object.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.io.formats.vectgraphics {
  /**
   * Export using vector graphics.
   **/
  public class EmfExport : java.lang.Object {

    public EmfExport() : base(MethodBase.GetCurrentMethod()) {
    }

    protected internal EmfExport(JNIObjRef javaObject) : base(javaObject) {
    }

    public virtual object convert(evtarix.struc.Molecule mol) {
      // Like every method here, this passes the current method's reflection info to CallMethod
      // instead of an explicit Java name and signature string.
      return CallMethod<object>(MethodBase.GetCurrentMethod(), new Object[] { mol});
    }
    public virtual java.awt.Graphics createGraphics(java.io.OutputStream os, java.awt.Dimension d, java.awt.Color c) {
      return CallMethod<java.awt.Graphics>(MethodBase.GetCurrentMethod(), new Object[] { os, d, c});
    }
    /**
     * Create a derived instance of org.freehep.graphics2d.VectorGraphics
     * for use in this panel.
     */
    protected virtual org.freehep.graphics2d.VectorGraphics newVectorGraphics(java.io.OutputStream os, java.awt.Dimension d) {
      // Protected, so it is reachable only from this class or subclasses, for example to supply a
      // different graphics object.
      return CallMethod<org.freehep.graphics2d.VectorGraphics>(MethodBase.GetCurrentMethod(), new Object[] { os, d});
    }
    public virtual object close() {
      return CallMethod<object>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
}}
