/*
 * Scans a formula string once and splits it into maximal runs of digits and '+'/'-' characters,
 * storing each run's start index and text as a CharacterRange. Runs that contain any '+' or '-' go
 * to TopRanges, and runs of digits only go to BottomRanges. All the work happens in the
 * constructor, so both lists are complete before any property is read.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvtaRix.NET.Base.Chemistry
{
    /// <summary>
    /// Creates the 'subscribtor' character ranges from the specified text.
    /// </summary>
    public class MoleculeFormulaSubscriptBuilder
    {
        /// <summary>
        /// Digit-only runs, in the order they appear in the formula.
        /// </summary>
        private readonly List<CharacterRange> _bottomRanges = new List<CharacterRange>();
        /// <summary>
        /// Runs that contain at least one '+' or '-'.
        /// </summary>
        private readonly List<CharacterRange> _topRanges = new List<CharacterRange>();
        private readonly string _formula;
 
        public List<CharacterRange> BottomRanges    { get { return _bottomRanges; } }

        public List<CharacterRange> TopRanges { get { return _topRanges; } }

        public string Formula       { get { return _formula; }    }
        /// <summary>
        /// These characters extend a run, and they also move the whole run into TopRanges.
        /// </summary>
        private char[] TOP_SUBSCRIPT_CHAR = new char[] { '+', '-' };

        public MoleculeFormulaSubscriptBuilder(string formula)
        {
            // A null formula becomes empty, which yields two empty lists.
            _formula = formula ?? String.Empty;

            CreateSubscriptRanges();
        }

        /// <summary>
        /// For "Fe3+", i=0 and i=1 save nothing because the builder is empty. At i=2 the run starts
        /// at index 2, and at i=3 '+' is appended. The final save then stores "3+" at index 2 in
        /// TopRanges.
        /// </summary>
        private void CreateSubscriptRanges()
        {
            StringBuilder subscriptChars = new StringBuilder();
            int? startPos = null;

            for (int i = 0; i < _formula.Length; i++)
            {
                char ch = _formula[i];
                if (Char.IsDigit(ch) || IsTopSubscriptChar(ch))
                {
                    if (startPos == null)
                        startPos = i;
                    subscriptChars.Append(ch);
                }
                else
                {
                    // Consecutive non-run characters reach here with an empty builder, so nothing
                    // is saved for them.
                    SaveTextPart(subscriptChars, startPos);
                    subscriptChars = new StringBuilder();
                    startPos = null;
                }
            }
            // Without this flush, a run that ends the string would be lost.
            SaveTextPart(subscriptChars, startPos);
        }

        private void SaveTextPart(StringBuilder subscriptTextPart, int? startIdx)
        {
            if (subscriptTextPart.Length > 0 && startIdx != null)
            {
                CharacterRange range = new CharacterRange((int)startIdx, subscriptTextPart.ToString());
                // Mixed runs such as "2-" go to TopRanges whole, with the digits not split from
                // the sign.
                if(ContainsTopSubscriptChar(range.Text))
                {
                    _topRanges.Add(range);                    
                }
                else
                {
                    _bottomRanges.Add(range);                    
                }
            }
        }

        private bool IsTopSubscriptChar(char ch)
        {
            return Array.Exists(TOP_SUBSCRIPT_CHAR, item => item == ch);
        }

        private bool ContainsTopSubscriptChar(string text)
        {
            return text.IndexOfAny(TOP_SUBSCRIPT_CHAR) >= 0;
        }
    }

    /// <summary>
    /// Describes a text part with which position.
    /// </summary>

    public class CharacterRange
    {
        private int _start, _width;
        private string _text;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public int Start
        {
            get { return _start; }
            set { _start = value; }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public CharacterRange(int start, string textpart)
        {
            // Rejecting empty text keeps Width at least 1.
            if (String.IsNullOrEmpty(textpart))
                throw new ArgumentOutOfRangeException();

            _text = textpart;
            _start = start;
            _width = textpart.Length;
        }

        /// <summary>
        /// Returns true when set lies inside this range. For this range at Start 2 with Width 3, a
        /// set at 3 with width 2 ends at 5, which is not past 5, so it is true. A set at 4 with
        /// width 2 ends at 6, so it is false.
        /// </summary>
        public bool IsSubset(CharacterRange set)
        {
            return set.Start >= Start && !((set.Start + set.Width) > ((Start + Width)));
        }
    }
}
