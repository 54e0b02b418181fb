/*
 * Declares a disposable registry with add and remove overloads for three observer kinds: paint,
 * visible-range change and mouse menu events. The overload that runs follows the compile-time type
 * of the observer argument.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelMessageBasedEventPublisherRegistrar : IDisposable
	{
		void AddObserver(IExcelHookPaintObserver observer);

		void RemoveObserver(IExcelHookPaintObserver observer);

		void AddObserver(IExcelHookVisibleRangeChangedObserver observer);

        void RemoveObserver(IExcelHookVisibleRangeChangedObserver observer);

        void AddObserver(IExcelHookMouseEventObserver observer);

        void RemoveObserver(IExcelHookMouseEventObserver observer);
    }
}
