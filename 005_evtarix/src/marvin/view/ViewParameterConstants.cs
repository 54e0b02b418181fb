/*
 * Holds const string keys for view parameters, compiled into callers.
 */
using System;

namespace evtarix.marvin.view {
	public  class ViewParameterConstants {
		public const String VALENCE_ERROR_VISIBLE_IN_VIEW = "valenceErrorVisibleInView";
		public const String VIEW_CARBON_VISIBILITY = "viewCarbonVisibility";
	}
}
