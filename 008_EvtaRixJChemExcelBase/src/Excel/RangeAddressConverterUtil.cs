namespace EvtaRix.JChemExcel.Base.Excel
{
    using System;
    using System.Text;
    using System.Text.RegularExpressions;
    using EvtaRix.JChemExcel.Base.Exceptions;
    using EvtaRix.NET.Base.ExtensionMethods;

    /// <summary>
    /// This class implements methods to convert between Excel references.
    /// </summary>
    public class RangeAddressConverterUtil
    {
        /// <summary>
        /// This method converts a column index to a column name
        /// </summary>
        /// <param name="columnIndex">
        /// The index of the column, 1-based indexing
        /// </param>
        /// <returns>
        /// The name of the column in the Excel format
        /// </returns>
        public static string ColumnIndex2Name(int columnIndex)
        {
            char columnLetter;

            if (columnIndex < 0)
            {
                throw new JChemExcelException(string.Format("Invalid column name from index: {0}", columnIndex));
            }

            columnIndex--;

            if (columnIndex >= 0 && columnIndex < 26)
            {
                columnLetter = (char)('A' + columnIndex);
                return columnLetter.ToString();
            }
            else if (columnIndex > 25)
            {
                return ColumnIndex2Name(columnIndex / 26) + ColumnIndex2Name((columnIndex % 26) + 1);
            }
            else
            {
                throw new JChemExcelException(string.Format("Invalid column name at index: {0}", columnIndex + 1));
            }
        }

        /// <summary>
        /// Returns the index of the column based on the cell reference in string format
        /// </summary>
        /// <param name="columnReference">
        /// The column reference of a cell (e.g.: B10, or 9999A5000)
        /// </param>
        /// <returns>
        /// The numeric index of the referred column
        /// </returns>
        public static int ColumnReference2Index(string columnReference)
        {
            columnReference.CheckNull("Wrong cell reference: {0}.");

            string columnName = ColumnReference2Name(columnReference);
            return ColumnName2Index(columnName);
        }

        /// <summary>
        /// This method returns the column index based on its name
        /// </summary>
        /// <param name="columnName">
        /// A String that specifies the name of the column (e.g.: B)
        /// </param>
        /// <returns>
        /// The numerical index of the referred column
        /// </returns>
        public static int ColumnName2Index(string columnName)
        {
            var regex = new Regex("^[a-zA-Z]+$");
            if (!regex.IsMatch(columnName))
            {
                throw new ArgumentException();
            }

            char[] chars = columnName.ToCharArray();
            Array.Reverse(chars);

            int total = 0;

            for (int i = 0; i < chars.Length; i++)
            {
                char c = chars[i];
                int add = (char.ToUpperInvariant(c) - 64);
                total += add * (int)Math.Pow(26, i);
            }

            return total;
        }

        /// <summary>
        /// Returns the name of the column based on the reference in string format
        /// </summary>
        /// <param name="columnReference">
        /// the column reference of a cell in format (e.g.: B10, BBB1000)
        /// </param>
        /// <returns>
        /// the name of the column
        /// </returns>
        public static string ColumnReference2Name(string columnReference)
        {
            var regex = new Regex("[a-zA-Z]{1,5}");
            columnReference.CheckNull("Wrong cell reference: {0}.");
            Match match = regex.Match(columnReference);

            return match.Value;
        }

        /// <summary>
        /// Decides whether the given text is a CellAddress.
        /// </summary>
        /// <param name="text">The text inspected.</param>
        /// <returns>True if conversion succeeded. False otherwise.</returns>
        public static bool IsCellAddress(string text)
        {
            try
            {
                RangeAddressConverterUtil.CellAddress2CellIndex(text);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the absolute cell address based on the given cell indexes
        /// </summary>
        /// <param name="columnIndex">
        /// the index of the column, 1-based
        /// </param>
        /// <param name="rowIndex">
        /// the index of the row, 1-based
        /// </param>
        /// <returns>
        /// the absolute cell address e.g.: $A$1
        /// </returns>
        public static string AbsoluteCellIndex2Address(int columnIndex, int rowIndex)
        {
            string columnName = ColumnIndex2Name(columnIndex);
            return string.Format("${0}${1}", columnName, rowIndex);
        }

        /// <summary>
        /// Returns the cell address based on the given cell indexes
        /// </summary>
        /// <param name="columnIndex">
        /// the index of the column, 1-based
        /// </param>
        /// <param name="rowIndex">
        /// the index of the row, 1-based
        /// </param>
        /// <returns>
        /// the cell address e.g.: A1
        /// </returns>
        public static string CellIndex2Address(int columnIndex, int rowIndex)
        {
            string columnName = ColumnIndex2Name(columnIndex);
            return columnName + rowIndex;
        }

        /// <summary>
        /// Returns the range index based on the given range address
        /// </summary>
        /// <param name="address">
        /// a string elements in this range: A1:B2 
        /// </param>
        /// <returns>
        /// the range index of this range
        /// </returns>
        public static RangeIndex Address2RangeIndex(string address)
        {
            if (address.Contains(":"))
            {
                string[] cellAddresses = address.Split(new char[] { ':' });

                if (cellAddresses.Length == 2)
                {
                    RangeIndex topLeft = CellAddress2CellIndex(cellAddresses[0]);
                    RangeIndex bottomRight = CellAddress2CellIndex(cellAddresses[1]);

                    return new RangeIndex(topLeft.LeftColumnIndex, topLeft.TopRowIndex, bottomRight.RightColumnIndex, bottomRight.BottomRowIndex);
                }
                else
                {
                    throw new ArgumentException("This tooking is uncorrect");
                }
            }
            else
            {
                return CellAddress2CellIndex(address);
            }
        }

        /// <summary>
        /// Returns the cell index based on the given cell address
        /// </summary>
        /// <param name="address">
        /// the cell address in string format:
        /// e.g: A1
        /// </param>
        /// <returns>
        /// the index of the cell with RangeIndex format 
        /// </returns>
        public static RangeIndex CellAddress2CellIndex(string address)
        {
            if (address.Contains(":"))
            {
                address = address.Replace(":", string.Empty); 
            }

            string reference = address.NonNumericStart();

            int column = ColumnReference2Index(reference);

            int length = reference.Length;
            int row = Convert.ToInt32(address.Substring(length, address.Length - length));

            return new RangeIndex(column, row);
        }

        /// <summary>
        /// Returns the cell range reference based on the indexes given
        /// </summary>
        /// <param name="leftColumnIndex">
        /// the left column's index, 1-based
        /// </param>
        /// <param name="topRowIndex">
        /// the upper row's index, 1-based
        /// </param>
        /// <param name="rightColumnIndex">
        /// the right column's index, 1-based
        /// </param>
        /// <param name="bottomRowIndex">
        /// the lower row's index, 1-based
        /// </param>
        /// <returns>
        /// the range reference in 'Excel-style'
        /// </returns>
        public static string RangeIndex2Address(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex)
        {
            var result = new StringBuilder();
            result.AppendFormat("{0}{1}:{2}{3}", ColumnIndex2Name(leftColumnIndex), topRowIndex, ColumnIndex2Name(rightColumnIndex), bottomRowIndex);
            return result.ToString();
        }
    }
}
