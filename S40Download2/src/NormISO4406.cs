namespace S40_Download2 {
	public class NormISO4406 {
		private double[] m_table_1ml_ISO;

		public void init() {
			// The index is the ISO 4406 scale number and the value is the maximum count per 1 ml
			// ("up to and including"). The same scale serves the 1987 (AC sizes 2/5/15 µm) and the
			// 1999 code (NIST sizes 4/6/14 µm(c)). Must be called before the lookups.
			m_table_1ml_ISO = new double[29] {0.01, 0.02, 0.04, 0.08, 0.16, 0.32, 0.64, 1.3, 2.5, 5, 10, 20, 40, 80, 160, 320,
											  640, 1300, 2500, 5000, 10000, 20000, 40000, 80000, 160000, 320000, 640000, 1300000, 2500000};
		}

		//		value is the particle count above the size, perMl the volume in ml it refers to
		public long getAC1987IsoClass(int value, double perMl) {
			return getIsoClass(value, perMl);
		}

		public int getNIST1999IsoClass(int value, double perMl) {
			return getIsoClass(value, perMl);
		}

		private int getIsoClass(int value, double perMl) {
			//calculation of the value per 1 ml
			double vol = value / perMl;
			//the first scale number whose maximum is not exceeded
			for (int i = 0; i < m_table_1ml_ISO.Length; i++) {
				if (vol <= m_table_1ml_ISO[i])
					return i;
			}
			// More than 2 500 000 per ml (or a perMl of 0) has no scale number; S40Box prints "-".
			return -1;
		}
	}
}
