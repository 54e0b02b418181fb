// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.search;

public class SearchRequest {
    private String prefix;
    private int limit;

    public void setPrefix(String prefix) {
        this.prefix = prefix;
    }

    public void setLimit(int limit) {
        this.limit = limit;
    }
}
