using System.Linq;

namespace S40_Download2 {
	public class NormNAS1638 {
		private int[,] m_table_100ml_NAS;

		public void init() {
			// Rows are size ranges. Column 0 is the lower limit in µm and column 1 is the upper
			// limit, where -1 means no upper limit. Columns 2..15 are the maximum counts per 100
			// ml for each class, in ascending order. This must be called before getNASClass, which
			// otherwise dereferences a null table.
			m_table_100ml_NAS = new int[5, 16] {{5, 15,  125,  250,   500,  1000,  2000,  4000,  8000,16000,  32000,  64000,  128000,  256000,  512000, 1024000},
												{15, 25,   22,   44,    89,   178,   356,   712,  1425, 2850,   5700,  11400,   22800,   45600,   91200,  182400},
												{25, 50,    4,    8,    16,    32,    63,   126,   253,  506,   1012,   2025,    4050,    8100,   16200,   32400},
												{50,100,    1,    2,     3,     6,    11,    22,    45,   90,    180,    360,     720,    1440,    2880,    5760},
												{100, -1,   0,    0,     1,     1,     2,     4,     8,   16,     32,     64,     128,     256,     512,    1024}};
		}

        //
        //    	lowerLimit is the lower particle size limit
        //		upperLimit is the upper particle size limit
        //		value      is the particle count
        //		perMl      is the volume in ml the particle count refers to
        // 
        //		examples:  to get a class for particles > 5 µm and <= 15 µm one must call getNASClass(5, 15, value, 100.0) where value is the particle count
        //		to get a class for particles > 15 µm and <= 25 µm one must call getNASClass(15, 25, value, 100.0), etc.
        //  
        //      possible pairs of limits are 5-15, 15-25, 25-50, 50-100 and 100-(-1)=infinity(no upper limit)

        public int getNASClass(int lowerLimit, int upperLimit, int value, double perMl) {
            //initialize the return value with -2 (no matching limits found)
            int ret_value = -2;
            //we are searching for the index where lowerLimit and upperLimit matche the values in the table lower and higher limit row
            int rowLower = -1;
            int rowUpper = -1;
            //calculation of the value per 100 ml
            double vol = (value * 100.0) / perMl;
            //iterate through the rows of size limits
            for (int j = 0; j < m_table_100ml_NAS.GetLength(0); j++) {
                //get the values from the limit row
                rowLower = m_table_100ml_NAS[j, 0];
                // Limits must match a row exactly. Any pair not in column 0/1, such as 5-25,
                // leaves the result at -2.
                rowUpper = m_table_100ml_NAS[j, 1];
                //look for the match
                if (lowerLimit == rowLower && upperLimit == rowUpper) {
                    //every column in table is one class; the for loop starts with 2 because columns 0 and 1 are of no interest for us - they are mere limits
                    for (int i = 2; i < m_table_100ml_NAS.GetLength(1); i++) {
                        //is the vol smaller or equal than the value in the table?
                        if (vol <= m_table_100ml_NAS[j, i]) {
                            //return the index - 3 because of the two leading columns in each row, also one has to decrament the index by one because NAS-Classes start with 0
                            ret_value = i - 3;
                            // The first column whose maximum is not exceeded gives the class.
                            // Example: 300 particles in 100 ml in row 5-15 passes 125 and 250,
                            // then stops at 500 (i=4), returning 1. In row 100-(-1) a count of 0
                            // stops at i=2 and returns -1.
                            break;
                        } else {
                            //set the default return value to i - 2 (one decrament for the two leading columns, the other one because NAS classes start with 0 not with 1)
                            ret_value = i - 2;
                        }
                    }
                    // If the count exceeds every column, the value left from the last pass is i-2
                    // with i=15, i.e. 13. A perMl of 0 gives an infinite vol and ends here as
                    // well.
                    break;
                }
            }

            return ret_value;
        }
	}
}
