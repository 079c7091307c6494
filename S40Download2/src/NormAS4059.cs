namespace S40_Download2 {
	public class NormAS4059 {
		private int[,] m_table_100ml_cumulative;
		private int[,] m_table_100ml_differential;

		public void init() {
			// Rows are the sizes > 4, 6, 14, 21, 38 and 70 µm(c) (A..F). Columns are the maximum
			// counts per 100 ml for the classes 000, 00, 0, 1 .. 12. Must be called before the lookups.
			m_table_100ml_cumulative = new int[6, 15] {{195, 390, 780, 1560, 3120, 6250, 12500, 25000, 50000, 100000, 200000, 400000, 800000, 1600000, 3200000},
													   { 76, 152, 304,  609, 1217, 2432,  4864,  9731, 19462,  38924,  77849, 155698, 311396,  622792, 1245584},
													   { 14,  27,  54,  109,  217,  432,   864,  1731,  3462,   6924,  13849,  27698,  55396,  110792,  221584},
													   {  3,   5,  10,   20,   39,   76,   152,   306,   612,   1224,   2449,   4898,   9796,   19592,   39184},
													   {  1,   1,   2,    4,    7,   13,    26,    53,   106,    212,    424,    848,   1696,    3392,    6784},
													   {  0,   0,   0,    1,    1,    2,     4,     8,    16,     32,     64,    128,    256,     512,    1024}};
			// Rows are the bands 6-14, 14-21, 21-38, 38-70 and > 70 µm(c) (B..F). Columns are the
			// maximum counts per 100 ml for the classes 00, 0, 1 .. 12.
			m_table_100ml_differential = new int[5, 14] {{125, 250, 500, 1000, 2000, 4000, 8000, 16000, 32000, 64000, 128000, 256000, 512000, 1024000},
														 { 22,  44,  89,  178,  356,  712, 1425,  2850,  5700, 11400,  22800,  45600,  91200,  182400},
														 {  4,   8,  16,   32,   63,  126,  253,   506,  1012,  2025,   4050,   8100,  16200,   32400},
														 {  1,   2,   3,    6,   11,   22,   45,    90,   180,   360,    720,   1440,   2880,    5760},
														 {  0,   0,   1,    1,    2,    4,    8,    16,    32,    64,    128,    256,    512,    1024}};
		}

		// sizeIndex 0..5 for > 4, 6, 14, 21, 38, 70 µm(c). Returns -2 for 000, -1 for 00, 0..12,
		// 13 for worse than 12 and -3 for a sizeIndex outside the table.
		public int getNIST_AS4059_Class_cumulative(int sizeIndex, int value, double perMl) {
			return lookup(m_table_100ml_cumulative, sizeIndex, value, perMl, -2, -3);
		}

		// bandIndex 0..4 for 6-14, 14-21, 21-38, 38-70, > 70 µm(c). Returns -1 for 00, 0..12,
		// 13 for worse than 12 and -2 for a bandIndex outside the table.
		public int GetNIST_AS4059_Class_differential(int bandIndex, int value, double perMl) {
			return lookup(m_table_100ml_differential, bandIndex, value, perMl, -1, -2);
		}

		// firstClass is the class of column 0. The first column whose maximum is not exceeded
		// gives the class; a count above every column gives the class after the last one.
		internal static int lookup(int[,] table, int row, int value, double perMl, int firstClass, int error) {
			if (row < 0 || row >= table.GetLength(0))
				return error;
			//calculation of the value per 100 ml
			double vol = (value * 100.0) / perMl;
			int i = 0;
			while (i < table.GetLength(1) && vol > table[row, i])
				i++;
			return firstClass + i;
		}
	}
}
