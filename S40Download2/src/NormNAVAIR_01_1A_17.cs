namespace S40_Download2 {
	public class NormNAVAIR_01_1A_17 {
		private int[,] m_table_100ml_NAVAIR;

		public void init() {
			// Rows are size ranges: column 0 is the lower and column 1 the upper limit in µm, where
			// -1 means no upper limit. Columns 2..8 are the maximum counts per 100 ml for the
			// classes 0 .. 6. Must be called before getNAVAIRClass and getRowCount.
			m_table_100ml_NAVAIR = new int[5, 9] {{  5,  10, 2700, 4600, 9700, 24000, 32000, 87000, 128000},
												  { 10,  25,  670, 1340, 2680,  5360, 10700, 21400,  42000},
												  { 25,  50,   93,  210,  380,   780,  1510,  3130,   6500},
												  { 50, 100,   16,   28,   56,   110,   225,   430,   1000},
												  {100,  -1,    1,    3,    5,    11,    21,    41,     92}};
		}

		// Index of the last band row. S40Box writes the header name plus getRowCount() empty cells
		// and runs its data loop from 0 to getRowCount() inclusive, one cell per band.
		public int getRowCount() {
			return m_table_100ml_NAVAIR.GetLength(0) - 1;
		}

		// Returns the class 0..6 as text, ">6" for worse than 6 and "-" for a pair of limits that
		// is no row of the table.
		public string getNAVAIRClass(int lowerLimit, int upperLimit, int value, double perMl) {
			//calculation of the value per 100 ml
			double vol = (value * 100.0) / perMl;
			for (int j = 0; j <= getRowCount(); j++) {
				if (lowerLimit == m_table_100ml_NAVAIR[j, 0] && upperLimit == m_table_100ml_NAVAIR[j, 1]) {
					//the first column whose maximum is not exceeded gives the class
					for (int i = 2; i < m_table_100ml_NAVAIR.GetLength(1); i++) {
						if (vol <= m_table_100ml_NAVAIR[j, i])
							return (i - 2).ToString();
					}
					return ">6";
				}
			}
			return "-";
		}
	}
}
