// Stand-in for the editor services' class of this name (the maker's, not to be had): one
// calculation's result, or the type and message of the error that stopped it, so that the other
// calculations of the request still answer.
package com.evtarix.marvin.service.calculation;

public class OptionalResult<T> {
    private final T result;
    private final ErrorDescriptor error;

    private OptionalResult(T result, ErrorDescriptor error) {
        this.result = result;
        this.error = error;
    }

    public static <T> OptionalResult<T> of(T result) {
        return new OptionalResult<>(result, null);
    }

    public static <T> OptionalResult<T> ofError(Throwable exception) {
        return new OptionalResult<>(null, new ErrorDescriptor(exception));
    }

    public T getResult() {
        return result;
    }

    public ErrorDescriptor getError() {
        return error;
    }

    public static class ErrorDescriptor {
        private final String type;
        private final String message;

        public ErrorDescriptor(Throwable exception) {
            type = exception.getClass().getName();
            message = exception.getMessage();
        }

        public String getType() {
            return type;
        }

        public String getMessage() {
            return message;
        }
    }
}
