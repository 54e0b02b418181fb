using EvtaRix.JChemExcel.Base.Exceptions;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.NET.Base.Chemistry;
using Xunit;

namespace Base.Tests;

public class Excel008StructureFormulaTests
{
    [Fact]
    public void AbsoluteFormulaGivesItsHashBack()
    {
        JCSYSStructureFunction.ListSeparator = ",";
        string formula = JCSYSStructureFunction.GetAbsoluteFormula("0cc175b9c0f1b6a831c399e269772661");

        Assert.Equal("=_xll.JChemExcel.Functions.JCSYSStructure(0cc175b9c0f1b6a831c399e269772661)", formula);
        Assert.Equal("0cc175b9c0f1b6a831c399e269772661", JCSYSStructureFunction.GetHashFromAbsoluteFormula(formula));
    }

    [Fact]
    public void IdFormulaOfAStructureSetsHashIdAndVisibilityOnAnother()
    {
        JCSYSStructureFunction.ListSeparator = ",";
        var structure = new Structure
        {
            MoleculeStringMD5Hash = "abc",
            ID = StructureIDReference.GetStructureIDReference("ID-7"),
            Visible = false
        };

        string formula = JCSYSStructureFunction.GetAbsoluteFormula(structure);
        var parsed = new Structure();
        JCSYSStructureFunction.SetStructurePropertiesByFormula(parsed, formula);

        Assert.Equal("abc", parsed.MoleculeStringMD5Hash);
        Assert.Equal("ID-7", parsed.ID.Value);
        Assert.False(parsed.Visible);
    }

    [Fact]
    public void ParserKeepsSeparatorsInsideQuotesAndNestedCalls()
    {
        JCSYSStructureFunction.ListSeparator = ",";
        string[] parameters = FunctionParser.GetFunctionParameters("=JCIDSYSStructure(\"abc\",\"a,b\",JCMass(A1,B2))");

        Assert.Equal(new[] { "\"abc\"", "\"a,b\"", "JCMass(A1,B2)" }, parameters);
    }

    [Fact]
    public void FormulaOfAnotherFunctionIsRejected()
    {
        Assert.Throws<JChemExcelException>(() => JCSYSStructureFunction.GetHashFromAbsoluteFormula("=SUM(A1:A3)"));
    }
}
