namespace S40_Download2 {
	public class NormISO11218 {
		private int[,] m_table_100ml_GJB420A;
		// GJB 420B uses the AS 4059 cumulative table (> 4, 6, 14, 21, 38, 70 µm(c)).
		private NormAS4059 m_normAS4059;

		public void init() {
			// GJB 420A: rows are the sizes > 2, 5, 15, 25 and 50 µm (AC). Columns are the maximum
			// counts per 100 ml for the classes 000, 00, 0, 1 .. 12. Must be called before the lookups.
			m_table_100ml_GJB420A = new int[5, 15] {{164, 328, 656, 1310, 2620, 5250, 10500, 21000, 42000, 84000, 168000, 336000, 671000, 1340000, 2690000},
													{ 76, 152, 304,  609, 1220, 2430,  4860,  9730, 19500, 38900,  77900, 156000, 311000,  623000, 1250000},
													{ 14,  27,  54,  109,  217,  432,   864,  1730,  3460,  6920,  13900,  27700,  55400,  111000,  222000},
													{  3,   5,  10,   20,   39,   76,   152,   306,   612,  1220,   2450,   4900,   9800,   19600,   39200},
													{  1,   1,   2,    4,    7,   13,    26,    53,   106,   212,    424,    848,   1700,    3390,    6780}};
			m_normAS4059 = new NormAS4059();
			m_normAS4059.init();
		}

		// sizeIndex 0..4 for > 2, 5, 15, 25, 50 µm. Returns -2 for 000, -1 for 00, 0..12, 13 for
		// worse than 12 and -3 for a sizeIndex outside the table.
		public int getAC_GJB420A_Class(int sizeIndex, int value, double perMl) {
			return NormAS4059.lookup(m_table_100ml_GJB420A, sizeIndex, value, perMl, -2, -3);
		}

		// sizeIndex 0..5 for > 4, 6, 14, 21, 38, 70 µm(c); results as getAC_GJB420A_Class.
		public int getNIST_GJB420B_Class(int sizeIndex, int value, double perMl) {
			return m_normAS4059.getNIST_AS4059_Class_cumulative(sizeIndex, value, perMl);
		}
	}
}
