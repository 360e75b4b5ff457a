/*
 * Checks the host's parsers for the basic expression forms: quoted text, enumerators, dates,
 * colon-separated arrays and matrices, rough bracket syntax and attribute names. xUnit builds a
 * fresh HostForDialog for each test.
 */
using System;
using Xunit;

namespace WindowsFormsControlLibrary1.Tests
{
    public class ExpressionCheckTests
    {
        private readonly HostForDialog m_Host = new HostForDialog();

        [Fact]
        public void TextEnumeratorAndDateChecks()
        {
            // A valid text gives 0 and anything else 1, and a quote inside the quoted text makes
            // it invalid.
            Assert.Equal(0, m_Host.CheckBasicText("\"Hello\""));
            Assert.Equal(1, m_Host.CheckBasicText("Hello"));
            Assert.Equal(1, m_Host.CheckBasicText("\"He\"llo\""));
            // Only a whole non-negative number passes, so 2.5 and -1 both give 1.
            Assert.Equal(0, m_Host.CheckBasicEnumerator(2));
            Assert.Equal(1, m_Host.CheckBasicEnumerator(2.5));
            Assert.Equal(1, m_Host.CheckBasicEnumerator(-1));
            // A date written by GetDateExpression must pass the date check. date(2027,2,30) fails
            // because that day does not exist, and now() is not a date literal.
            Assert.True(m_Host.CheckBasicDate(new IPM_BlockInfo().GetDateExpression(new DateTime(2027, 2, 3, 4, 5, 6))));
            Assert.True(m_Host.CheckBasicDate("date(2027,2,3)"));
            Assert.False(m_Host.CheckBasicDate("date(2027,2,30)"));
            Assert.False(m_Host.CheckBasicDate("now()"));
        }

        [Fact]
        public void ArraysSplitAtTopLevelColons()
        {
            // Colons inside quotes or brackets do not split, so "A : B:\"C:D\"" has three items
            // and "(A:B):C" two; blank text has none.
            Assert.Equal(3, m_Host.CheckBasicArray("A : B:\"C:D\""));
            Assert.Equal(0, m_Host.CheckBasicArray(" "));
            Assert.Equal(2, m_Host.CheckBasicArray("(A:B):C"));
            // Items count from 0 and come back without their quotes; an index past the end gives
            // an empty string.
            Assert.Equal("C:D", m_Host.GetBasicTextArrayText("A : B:\"C:D\"", 2));
            Assert.Equal("", m_Host.GetBasicTextArrayText("A:B", 2));
        }

        [Fact]
        public void MatricesHaveBracketedRowsOrOneColumn()
        {
            // X is the column count and Y the row count: bracketed rows give 2 by 2, a plain list
            // gives one column of 3 rows, and empty text gives 0 by 0.
            Loc square = m_Host.CheckBasicMatrix("(A:B):(C:D)");
            Loc column = m_Host.CheckBasicMatrix("A:B:C");
            Loc empty = m_Host.CheckBasicMatrix("");

            Assert.Equal(new[] { 2, 2, 1, 3, 0, 0 }, new[] { square.X, square.Y, column.X, column.Y, empty.X, empty.Y });
            // The arguments are row, then column, both from 0, so row 1, column 0 is C in both
            // forms. A cell outside the matrix, even row 1 of a single bracketed row, gives an
            // empty string.
            Assert.Equal("C", m_Host.GetBasicMatrixValue("(A:B):(C:D)", 1, 0));
            Assert.Equal("C", m_Host.GetBasicMatrixValue("A:B:C", 2, 0));
            Assert.Equal("", m_Host.GetBasicMatrixValue("A:B:C", 2, 1));
            Assert.Equal("", m_Host.GetBasicMatrixValue("(A:B)", 1, 0));
        }

        [Fact]
        public void BadSyntaxAndBadNamesAreRefusedWithAMessage()
        {
            // Each refusal shows one message and each accepted check none: three bad expressions
            // and two bad names make five.
            int messages = 0;
            m_Host.MessageShown += (text, severity) => messages++;

            Assert.True(m_Host.IsObviousBadExpressionSyntax("(a+b"));
            Assert.True(m_Host.IsObviousBadExpressionSyntax("a[1)]"));
            Assert.True(m_Host.IsObviousBadExpressionSyntax("\"open"));
            Assert.False(m_Host.IsObviousBadExpressionSyntax("if (a[1]) \"(\" else b"));
            Assert.Equal(1, m_Host.CheckAttrNameSyntax("2x"));
            Assert.Equal(1, m_Host.CheckAttrNameSyntax(""));
            Assert.Equal(0, m_Host.CheckAttrNameSyntax("Length_2"));
            Assert.Equal(5, messages);
        }

        [Fact]
        public void CompoundNamesGiveTheirName()
        {
            // The name is the text before a colon or before =>.
            Assert.Equal("Length", m_Host.IsolateNameFromCompoundName("Length: the length"));
            Assert.Equal("X", m_Host.IsolateNameFromCompoundName("X=>a+1"));
        }
    }
}
