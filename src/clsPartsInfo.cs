/*
 * Holds configuration tables as static string arrays with eight columns per row, and reads or
 * writes single cells by a parent index, a child index, a column and a row. A negative child index
 * selects one of the root tables by parent index. Otherwise, parent 0 picks one of six child
 * tables, and parent 1 picks one of three sixteen-row blocks of a three-dimensional table. The
 * constructor fills the shared row counts in iChildNum from the array sizes. MoveModbusData copies
 * one block of that table into another and moves that block's address arrays in frmMain.M_IOInfo,
 * clearing them at the source.
 */
using System;
using System.Windows.Forms;

namespace GPRS_Utility
{
    public class clsPartsInfo
    {
        /// <summary>
        /// Only element 0 is written in this class, and the constructor sets it to zero.
        /// </summary>
        public static int[] iRootNum=new int[16];
        /// <summary>
        /// Row counts per child table, indexed [parent, child]. The constructor fills [0,0] to
        /// [0,5] and [1,0] to [1,2]; every other entry stays zero.
        /// </summary>
        public static int[,] iChildNum=new int[16,16];
        public static bool[] iModbusIsUsed = new bool[3];
        public static int[] selectQueryMode = new int[3];
        public static uint[,] uiMDevDITemp = new uint[3, 32];
        
        /// <summary>
        /// Row counts are derived by dividing an array's total element count by this value.
        /// </summary>
        private int Column_Number=8;

        /// <summary>
        /// Each root table is two rows by eight columns. All tables are static, so every instance
        /// reads and writes the same arrays.
        /// </summary>
        static string[,] strRootList_0 = { 
                                           { "P0-1", "1", "example1", "1" ,"txt","non","255","0"}
                                         , { "P0-2", "2", "example2", "1" ,"txt","non","255","0"}
                                        };
        static string[,] strRootList_1 = { 
                                           { "P1-1", "1", "example1", "1","txt","non","255","0" }
                                         , { "P1-2", "2", "example2", "1","txt","non","255","0" }
                                        };
        static string[,] strRootList_2 = { 
                                           { "P2-1", "1", "example1", "1","txt","non","255","0" }
                                         , { "P2-2", "2", "example2", "1","txt","non","255","0" }
                                        };
        static string[,] strRootList_3 = { 
                                           { "P3-1", "1", "example1", "1","txt","non","255","0" }
                                         , { "P3-2", "2", "example2", "1","txt","non","255","0" }
                                        };
        static string[,] strChildList_Pi0_0 = { 
							{ "Machine Name", "GT-540-OEM1", "1~20 Char.", "1","txt","non","20","1"}, 
							{ "SIM Card Number", "", "0~20 Char.", "1","txt","non","20","0" }, 
                            { "Mode", "RTU", "", "0","txt","non","255","0"}, 
							{ "Data Logger Period(sec)", "0", "0~65535", "1","num","non","65535","0" }, 
							{ "Enable GPS", "0", "", "1","cob","gps","1","0" }
						};
        static string[,] strChildList_Pi0_1 = { 
							{ "GPRS APN", "internal", "0~31 Char.", "1" ,"txt","non","31","0"	}, 
							{ "GPRS User Name", "guest", "0~31 Char.", "1" ,"txt","non","31","0"}, 
							{ "GPRS User Password", "guest", "0~31 Char.", "1","txt","non","31","0" }, 
						};
        static string[,] strChildList_Pi0_2 = { 
							{ "Machine ID", "16", "1~65535", "1","num","non","65535","1" }, 
							{ "Data Update Period(sec)", "0", "0~999999", "1","num","non","999999","0" }, 
							{ "Heartbeat Period(sec)", "0", "0~999999", "1","num","non","999999","0" } 
						};
        static string[,] strChildList_Pi0_3 = { 
							{ "Server Domain Name", "msa.hinet.net","0~31", "1","txt","non","31","0" }, 
							{ "Server IP", "168.95.4.211", "", "1" ,"txt","non","15","0"},
							{ "Server Port", "25", "0~65535", "1","num","non","65535","0" }, 
							{ "Primary DNS", "168.95.1.1", "","1" ,"txt","non","15","0"}, 
							{ "Second DNS", "", "", "1","txt","non","15","0" } 
						};
        static string[,] strChildList_Pi0_4 = { 
							{ "Baudrate", "9600", "bps", "1","cob","brate","115200","0" }, 
							{ "Data Bit", "8", "", "1","num","non","8","0" }, 
							{ "Stop Bit", "1", "1 or 2", "1","num","non","2","0" }, 
							{ "Parity Bit", "none", "none,odd,even", "1","cob","pty","0","0" } 
						};
        static string[,] strChildList_Pi0_5 = { 
							{ "Sleep Time(sec)", "0", "0~86400", "1","num","non","86400","0" }, 
							{ "Awake Time(sec)", "0", "0~86400", "1","num","non","86400","0" }, 
							{ "RTU Retry Time(sec)", "0", "0~86400", "1","num","non","86400","0" }, 
							{ "GPS Retry Time(sec)", "0", "0~86400", "1","num","non","86400","0" } 
						};
        /// <summary>
        /// Indexed [block, row, column] with three blocks of sixteen rows by eight columns, so its
        /// Length is 3 × 16 × 8 = 384.
        /// </summary>
        static string[,,] strChildList_Pi1 = { 
							 {
							 { "Device Name", "modbus01", "1~23 char.", "1" ,"txt","non","23","1"}, 
							 { "Device Address", "0", "0~255", "1","num","non","255","0" }, 
							 { "Query Mode", "0", "", "1","cob","mmod","1","0" }, 
							 { "Query Timeout", "0", "0~1000", "1","num","non","1000","0" }, 
							 { "DI Channels", "0", "0~32", "1","num","non","32","0" }, 
						  	 { "DI Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "DO Channels", "0", "0~32", "1","num","non","32","0" }, 
							 { "DO Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AI Channels", "0", "0~16", "1","num","non","16","0" }, 
							 { "AI Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AI Format", "0", "", "1","cob","aif","255","0" },
							 { "AI Type", "0", "", "1" ,"cob","ait","255","0"}, 
							 { "AO Channels", "0", "0~16", "1","num","non","16","0" }, 
							 { "AO Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AO Format", "0", "", "1","cob","aof","255","0" },
							 { "AO Type", "0", "", "1" ,"cob","aot","255","0"} 
                             },
							 {
							 { "Device Name", "modbus02", "1~23 char.", "1","txt","non","23","1" }, 
							 { "Device Address", "0", "0~255", "1","num","non","255","0" }, 
							 { "Query Mode", "0", "", "1","cob","mmod","1","0" }, 
							 { "Query Timeout", "0", "0~1000", "1","num","non","1000","0" }, 
							 { "DI Channels", "0", "0~32", "1","num","non","32","0" }, 
						  	 { "DI Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "DO Channels", "0", "0~32", "1","num","non","32","0" }, 
							 { "DO Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AI Channels", "0", "0~16", "1","num","non","16","0" }, 
							 { "AI Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AI Format", "0", "", "1","cob","aif","255","0" },
							 { "AI Type", "0", "", "1" ,"cob","ait","255","0"}, 
							 { "AO Channels", "0", "0~16", "1","num","non","16","0" }, 
							 { "AO Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AO Format", "0", "", "1","cob","aof","255","0" },
							 { "AO Type", "0", "", "1","cob","aot","255","0" } 
                             },
							 {
							 { "Device Name", "modbus03", "1~23 char.", "1" ,"txt","non","23","1"}, 
							 { "Device Address", "0", "0~255", "1","num","non","255","0" }, 
							 { "Query Mode", "0", "", "1","cob","mmod","1","0" }, 
							 { "Query Timeout", "0", "0~1000", "1","num","non","1000","0" }, 
							 { "DI Channels", "0", "0~32", "1","num","non","32","0" }, 
						  	 { "DI Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "DO Channels", "0", "0~32", "1","num","non","32","0" }, 
							 { "DO Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AI Channels", "0", "0~16", "1","num","non","16","0" }, 
							 { "AI Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AI Format", "0", "", "1","cob","aif","255","0" },
							 { "AI Type", "0", "", "1" ,"cob","ait","255","0"}, 
							 { "AO Channels", "0", "0~16", "1","num","non","16","0" }, 
							 { "AO Address", "0", "0~65535", "1","btn","non","65535","0" },
							 { "AO Format", "0", "", "1","cob","aof","255","0" },
							 { "AO Type", "0", "", "1","cob","aot","255","0" } 
                             } 
						};
        
        private static string strLanguage;

        /// <summary>
        /// Writes shared static counts, so each new instance recomputes the same values. For
        /// example, strChildList_Pi0_0 has 5 rows of 8, so its Length of 40 divided by 8 gives 5.
        /// </summary>
        public clsPartsInfo()
        {
            iRootNum[0] = 0;
            iChildNum[0, 0] = strChildList_Pi0_0.Length / Column_Number;
            iChildNum[0, 1] = strChildList_Pi0_1.Length / Column_Number;
            iChildNum[0, 2] = strChildList_Pi0_2.Length / Column_Number;
            iChildNum[0, 3] = strChildList_Pi0_3.Length / Column_Number;
            iChildNum[0, 4] = strChildList_Pi0_4.Length / Column_Number;
            iChildNum[0, 5] = strChildList_Pi0_5.Length / Column_Number;

            for (int i = 0; i < 3; i++)
            {
                // Each block gets the same count: 384 / 3 / 8 = 16 rows.
                iChildNum[1, i] = strChildList_Pi1.Length / 3 / Column_Number;
            }
        }

        /// <summary>
        /// The parameters arrive as column then row, but the arrays are indexed [row, column]. An
        /// unmatched parent or child index yields an empty string, while a row or column outside
        /// the chosen array throws IndexOutOfRangeException.
        /// </summary>
        public string GetGridData(int PIndex, int CIndex, int column, int row)
        {
            // A negative child index selects a root table, and only PIndex 0 to 3 match one.
            if (CIndex < 0)
            {
                switch (PIndex)
                {
                    case 0:
                        return (strRootList_0[row, column]);

                    case 1:
                        return (strRootList_1[row, column]);

                    case 2:
                        return (strRootList_2[row, column]);

                    case 3:
                        return (strRootList_3[row, column]);
                }
            }
            else
            {
                switch (PIndex)
                {
                    case 0:
                        switch (CIndex)
                        {
                            case 0:
                                return (strChildList_Pi0_0[row, column]);

                            case 1:
                                return (strChildList_Pi0_1[row, column]);

                            case 2:
                                return (strChildList_Pi0_2[row, column]);

                            case 3:
                                return (strChildList_Pi0_3[row, column]);

                            case 4:
                                return (strChildList_Pi0_4[row, column]);

                            case 5:
                                return (strChildList_Pi0_5[row, column]);
                        }
                        break;
                    case 1:
                        // Only three blocks exist, so CIndex 3 or more falls through to the empty
                        // string.
                        if (CIndex < 3)
                        {
                            return (strChildList_Pi1[CIndex, row, column]);

                        }
                        break;
                    default:
                        break;
                }
            }

            // This is reached for a root request with PIndex outside 0 to 3, for parent 0 with a
            // child index above 5, for parent 1 with child 3 or more, and for any parent index
            // other than 0 or 1.
            return ("");
        }

        /// <summary>
        /// Uses the same selection as GetGridData, except that root writes reach only tables 0 and
        /// 1. Any combination that matches no table is ignored without error, while an out-of-range
        /// row or column still throws.
        /// </summary>
        public void SetGridData(int PIndex, int CIndex, int column, int row, string strData)
        {
            if (CIndex < 0)
            {
                switch (PIndex)
                {
                    case 0:
                        strRootList_0[row, column] = strData;
                        break;
                    case 1:
                        strRootList_1[row, column] = strData;
                        break;

                }
            }
            else
            {
                switch (PIndex)
                {
                    case 0:
                        switch (CIndex)
                        {
                            case 0:
                                strChildList_Pi0_0[row, column] = strData;
                                break;
                            case 1:
                                strChildList_Pi0_1[row, column] = strData;
                                break;
                            case 2:
                                strChildList_Pi0_2[row, column] = strData;
                                break;
                            case 3:
                                strChildList_Pi0_3[row, column] = strData;
                                break;
                            case 4:
                                strChildList_Pi0_4[row, column] = strData;
                                break;
                            case 5:
                                strChildList_Pi0_5[row, column] = strData;
                                break;
                        }
                        break;
                    case 1:

                        // The block index must be below 3; larger values are skipped silently.
                        if (CIndex < 3)
                        {
                            strChildList_Pi1[CIndex, row, column] = strData;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Copies every row and column of block iSource into block iTarget. It then moves that
        /// device's address arrays: the 32 DI and DO entries and the first 16 AI and AO entries go
        /// to iTarget and are zeroed at iSource. The grid strings of iSource stay unchanged. If
        /// iTarget equals iSource, the string copy changes nothing, but the addresses end up zero.
        /// </summary>
        public void MoveModbusData(int iTarget, int iSource)
        {
            int i = 0, j = 0;

            // The row count comes from iChildNum[1, iSource], which the constructor set to 16, so
            // all sixteen rows are copied.
            for (i = 0; i < iChildNum[1, iSource]; i++)
            {
                for (j = 0; j < Column_Number; j++)
                {
                    strChildList_Pi1[iTarget, i, j] = strChildList_Pi1[iSource, i, j];
                }
            }

            // Each index is copied to the target before it is zeroed at the source, which keeps
            // the values when the two indices differ.
            for (i = 0; i < 32; i++)
            {
                frmMain.M_IOInfo.HMIMdevAddr[iTarget].MDevDIAddr[i] = frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevDIAddr[i];
                frmMain.M_IOInfo.HMIMdevAddr[iTarget].MDevDOAddr[i] = frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevDOAddr[i];

                frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevDIAddr[i] = 0;
                frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevDOAddr[i] = 0;

                // AI and AO addresses are touched only for indices 0 to 15.
                if (i < 16)
                {
                    frmMain.M_IOInfo.HMIMdevAddr[iTarget].MDevAIAddr[i] = frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevAIAddr[i];
                    frmMain.M_IOInfo.HMIMdevAddr[iTarget].MDevAOAddr[i] = frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevAOAddr[i];

                    frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevAIAddr[i] = 0;
                    frmMain.M_IOInfo.HMIMdevAddr[iSource].MDevAOAddr[i] = 0;
                }

            }
        }
    }
}
