// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the base
// of ConnectionHandler; the stand-in raises its failures as exceptions, so no member is called.
package evtarix.util;

public abstract class ErrorHandler {
}
