/*
 * Declares the single call(name) operation that CallbackRelay forwards to Java.
 */
namespace com.evtarix.jni
{
	public interface ICallbackRelay
	{
		void call(string name);
	}
}
