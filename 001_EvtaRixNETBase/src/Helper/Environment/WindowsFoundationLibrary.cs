/*
 * Names Windows foundation libraries; WCF is 0 and so the default.
 */
using System;

namespace EvtaRix.NET.Base.Helper.Environment
{
	public enum WindowsFoundationLibrary
	{
        WCF,
        WPF,
        WF,
        CardSpace
	}
}
