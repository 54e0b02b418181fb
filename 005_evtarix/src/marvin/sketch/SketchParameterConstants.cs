/*
 * Holds string keys for sketch parameters. Because they are const, their values are copied into
 * calling assemblies at compile time, so changing a value means recompiling callers.
 */
using System;

namespace evtarix.marvin.sketch {
	public  class SketchParameterConstants {
		public const String ABSOLUTE_LABEL_VISIBLE      = "absLabelVisible";
		public const String COORDINATE_BOND_STYLE       = "coordinateBondStyle";
		public const String COORDINATE_BOND_STYLE_AT_MULTICENTER = "coordinateBondStyleAtMulticenter";
		public const String GRAPH_INVARIANTS_VISIBLE    = "grinvVisible";
		public const String SCALE                       = "scale";
		public const String SKETCH_CARBON_VISIBILITY    = "sketchCarbonVisibility";
		public const String VALENCE_ERROR_VISIBLE       = "valenceErrorVisible";
	}
}
