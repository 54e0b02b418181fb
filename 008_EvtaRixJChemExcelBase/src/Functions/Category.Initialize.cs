namespace EvtaRix.JChemExcel.Base.Functions
{
    public partial class Category
    {
        /// <summary>
        /// Hook run by every new category; a part of the class may implement it.
        /// </summary>
        static partial void InitializeCategory(Category category);
    }
}
