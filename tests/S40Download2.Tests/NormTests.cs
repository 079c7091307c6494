/*
 * Checks the class lookups of each norm table after init: ISO 4406, AS 4059 cumulative and
 * differential, ISO 11218 with its AC and NIST variants, GOST 17216 table 1 and NAVAIR 01-1A-17.
 * Each case passes a particle count with the measured volume and expects a class number or string.
 * Results outside the table, and inputs with no row, give negative numbers or marker strings whose
 * values differ from norm to norm.
 */
using S40_Download2;
using Xunit;

namespace S40Download2.Tests
{
    // Each theory covers: the limit itself stays in its class and one more particle moves up,
    // the scaling by the measured volume, the results below and above the table, and
    // limits or indexes that match no row.
    public class NormTests
    {
        [Theory]
        [InlineData(640, 1.0, 16)]
        [InlineData(641, 1.0, 17)]
        [InlineData(2, 100.0, 1)]
        [InlineData(0, 1.0, 0)]
        [InlineData(2500001, 1.0, -1)]
        public void ISO4406_GivesScaleNumberPerMl(int count, double perMl, int expected)
        {
            var norm = new NormISO4406();
            norm.init();
            Assert.Equal(expected, norm.getAC1987IsoClass(count, perMl));
            Assert.Equal(expected, norm.getNIST1999IsoClass(count, perMl));
        }

        [Theory]
        [InlineData(1, 304, 100.0, 0)]
        [InlineData(1, 305, 100.0, 1)]
        [InlineData(1, 30, 10.0, 0)]
        [InlineData(5, 0, 100.0, -2)]
        [InlineData(0, 3200001, 100.0, 13)]
        [InlineData(6, 0, 100.0, -3)]
        [InlineData(-1, 0, 100.0, -3)]
        public void AS4059_Cumulative(int sizeIndex, int count, double perMl, int expected)
        {
            var norm = new NormAS4059();
            norm.init();
            Assert.Equal(expected, norm.getNIST_AS4059_Class_cumulative(sizeIndex, count, perMl));
        }

        [Theory]
        [InlineData(2, 16, 100.0, 1)]
        [InlineData(2, 17, 100.0, 2)]
        [InlineData(2, 1, 12.5, 0)]
        [InlineData(4, 0, 100.0, -1)]
        [InlineData(0, 1024001, 100.0, 13)]
        [InlineData(5, 0, 100.0, -2)]
        public void AS4059_Differential(int bandIndex, int count, double perMl, int expected)
        {
            var norm = new NormAS4059();
            norm.init();
            Assert.Equal(expected, norm.GetNIST_AS4059_Class_differential(bandIndex, count, perMl));
        }

        [Theory]
        [InlineData(false, 1, 609, 100.0, 1)]
        [InlineData(false, 1, 610, 100.0, 2)]
        [InlineData(false, 4, 1, 50.0, 0)]
        [InlineData(false, 4, 0, 100.0, -2)]
        [InlineData(false, 0, 2690001, 100.0, 13)]
        [InlineData(false, 5, 0, 100.0, -3)]
        [InlineData(true, 5, 1, 100.0, 1)]
        [InlineData(true, 6, 0, 100.0, -3)]
        public void ISO11218_GJB420(bool nist, int sizeIndex, int count, double perMl, int expected)
        {
            var norm = new NormISO11218();
            norm.init();
            int actual = nist ? norm.getNIST_GJB420B_Class(sizeIndex, count, perMl)
                              : norm.getAC_GJB420A_Class(sizeIndex, count, perMl);
            Assert.Equal(expected, actual);
        }

        [Theory]
        [InlineData(2, 5, 125, 100.0, 6)]
        [InlineData(2, 5, 126, 100.0, 7)]
        [InlineData(5, 10, 4, 50.0, 5)]
        [InlineData(2, 5, 0, 100.0, -1)]
        [InlineData(100, 200, 9, 100.0, 18)]
        [InlineData(5, 25, 0, 100.0, -2)]
        public void GOST17216_Table1(int lower, int upper, int count, double perMl, int expected)
        {
            var norm = new NormGOST17216();
            norm.init();
            Assert.Equal(expected, norm.getGostClassFromTable1(lower, upper, count, perMl));
        }

        [Theory]
        [InlineData(5, 10, 2700, 100.0, "0")]
        [InlineData(5, 10, 2701, 100.0, "1")]
        [InlineData(100, -1, 1, 10.0, "3")]
        [InlineData(25, 50, 6501, 100.0, ">6")]
        [InlineData(100, 200, 0, 100.0, "-")]
        public void NAVAIR_01_1A_17(int lower, int upper, int count, double perMl, string expected)
        {
            var norm = new NormNAVAIR_01_1A_17();
            norm.init();
            Assert.Equal(expected, norm.getNAVAIRClass(lower, upper, count, perMl));
        }

        // S40Box writes getRowCount()+1 data cells (one per band) and the header name plus
        // getRowCount() blanks: both must come to the five bands.
        [Fact]
        public void NAVAIR_RowCountFitsTheFiveBands()
        {
            var norm = new NormNAVAIR_01_1A_17();
            norm.init();
            // Four rows plus one give the five data cells, and the header name plus four blanks
            // give the five header cells.
            Assert.Equal(4, norm.getRowCount());
        }
    }
}
