/*
 * Generic contract for a message that can be matched against a value of type T, marked discarded,
 * and checked for storability.
 */
namespace EvtaRix.JChemExcel.Base.Win
{
    public interface IComplementaryMessage<T>
    {
    	bool Discarded { get; set; }
        bool IsComplementaryMsg(T compareTo);
		bool IsStorable { get; }
		uint Message { get; }
    }
}
