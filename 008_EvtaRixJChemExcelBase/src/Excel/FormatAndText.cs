/*
 * Serializable cell format that also holds the cell's text and an optional attached function,
 * defaulting to empty text and none.
 */
using System;
using EvtaRix.NET.Base.View;

namespace EvtaRix.JChemExcel.Base.Excel {
    [Serializable]
    public class FormatAndText:CellFormat {

        public FormatAndText() {
            Text = string.Empty;
            this.JCFunction = null;
        }

        public string Text { get; set; }
        public JCFunction JCFunction { get; set; }
    }
}
