/*
 * Holds a mutable list of query rows and a column predicate that accepts every name by default;
 * IsValid is true when every row is valid, including when the list is empty.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.JChem.Search {
    public class FilterQueryModel {
        public FilterQueryModel() {
            queryItems = new List<QueryItem>();
                IsQueryableColumn = a => true;
        }
        
        private List<QueryItem> queryItems;
        
        public Predicate<string> IsQueryableColumn { get; set; }
        
        public List<QueryItem> QueryItems { get { return queryItems; } }
        
        public bool IsValid { get {  return queryItems.TrueForAll(x => x.IsValid); } }
    }
}
