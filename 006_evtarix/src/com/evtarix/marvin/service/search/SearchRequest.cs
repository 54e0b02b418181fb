using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.search {
    /// <summary>
    /// SearchRequest representing the Java class com.evtarix.marvin.service.search.SearchRequest
    /// </summary>
    public class SearchRequest : java.lang.Object
    {

        /// <summary>
        /// Constructors of the SearchRequest Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.search.SearchRequest.SearchRequest
        /// </summary>
        public SearchRequest() : base(MethodBase.GetCurrentMethod())
        {

        }

        /// <summary>
        /// Unlike the other requests, this one uses .NET strings, and the bridge converts them.
        /// </summary>
        protected internal SearchRequest(JNIObjRef objRef) : base(objRef)
        {
        }


        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.search.SearchRequest.getPrefix
        /// </summary>
        /// <returns>
        /// string
        /// </returns>
        public string getPrefix()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.search.SearchRequest.setPrefix
        /// </summary>
        /// <param name="prefix">string</param>
        /// <returns>
        /// void
        /// </returns>
        public void setPrefix(string prefix)
        {
            // The prefix is passed through as is. Java defines how an empty or null prefix is
            // handled.
            CallVoidMethod(MethodBase.GetCurrentMethod(), prefix);
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.search.SearchRequest.getLimit
        /// </summary>
        /// <returns>
        /// int
        /// </returns>
        public int getLimit()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: com.evtarix.marvin.service.search.SearchRequest.setLimit
        /// </summary>
        /// <param name="limit">int</param>
        /// <returns>
        /// void
        /// </returns>
        public void setLimit(int limit)
        {
            // The limit is not range-checked here. Java defines what zero or a negative value
            // means.
            CallVoidMethod(MethodBase.GetCurrentMethod(), limit);
        }
    }
}
