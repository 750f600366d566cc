using System;
using System.Windows.Forms;

namespace ConfigInfo
{
    /// <summary>
    /// One instance holds the unit's system settings; nested arrays are sized up front but their
    /// element objects are not.
    /// </summary>
    public class SYS_INFO
    {
        public string cMachineID;
        public string cPassword;
        /// <summary>
        /// Array elements start as null, so each Phone_Info must be created before any slot's
        /// fields are set or read.
        /// </summary>
        public Phone_Info[] PhoneNum = new Phone_Info[10];
        public string cServerPhoneNum;  //server phone number
        public string cSIMNumber;    //Local SIM number

        public uint bAutoReportDay = 1;    //Report out minute, not used
        /// <summary>
        /// Both gift arrays have 6 slots, one per entry of DIInfo.
        /// </summary>
        public uint[] iGiftDiffNum = new uint[6];  //离散量事件模式下，gift差值设置
        public uint[] iEnbGiftDiffNum = new uint[6];   //离散量事件模式下，gift差值设置

        public string cOpenTime;   //RTU开机时间，非设定
        public uint iEnbOpenTime;
        public uint iLanguage;
        public uint iBATAlertMV;       //mV alert
        public uint iBATAlertPercent;  //% alert
        public uint iCheckBATSec;
        public uint iEnbBATAlert;      // 是否进行电池低电压检测，并开机上报
        public uint bEventMsgNum;      //number of event message
        public uint iEnbAlert05;
        public uint bAlert05Min;       // 0 - 5, alert event if data not in scan this minutes
        public string strFirmwareVer;
        public uint iBATStatus; //0, normal; 1, disconnect; 2, insert
        public uint iBATLevel;  //0, none; 1 ~ 4.
        public uint iBATmV;     //Battery mV

        public uint iDisEvtHeader;     //disable或者enable, enable time information in event
        /// <summary>
        /// Array elements start as null, so each DI_INFO must be created before use; AIInfo, by
        /// contrast, is created with its owner.
        /// </summary>
        public DI_INFO[] DIInfo = new DI_INFO[6];
        public AI_INFO AIInfo = new AI_INFO();

        public uint iIOScanTm;      //IO sampling time in sec
        public uint bARptInterval;      //20 - 240 Minutes
        public string cAutoRtTime;  //HH:MM
        public uint iEnbAutoRtDay;      //bit0 - bit6
        public uint iGroupID;       // 0 - 255, 当PPP 进行连线时，Group ID，用于区分不同的RTU，取值为IP地址最后一组，本次测试临时设置为IP地址高位
        public uint iDeviceID;      // 0 - 255, Reserved这里其实没有用

        public uint iFun_Mode;      //加入Report Mode Cfg 模式，不开机上报。
        public uint iHeartbeatTm;   //GPRS heartbeat Timer
        public uint iIOSendTm;      //GGPRS IO DATA Send Timer
        public uint iEnbGPS;        //检测出定位数据后强制一次流量包上传
        public uint iSleepTm;       //定位成功后，等待几秒再关闭GPS模组
        public uint iAwakeTm;       //多少小时唤醒一次
        public uint iRTURetryTm;    //GPRS 重试次数
        public uint iGPSRetryTm;    //GPS 重试次数
        public uint iEnbTHSensor;

        /// <summary>
        /// These two limits are the only settings given nonzero defaults besides bAutoReportDay;
        /// every other numeric field starts at zero and every string at null.
        /// </summary>
        public uint iAttaFileMax = 2000;
        public uint iEMailFileMax = 4000;
    }

    public class GPRS_PARTS
    {
        public string cTCPMode;
        public string cSerIP;
        public uint dwSerPort;
        public string cSerDN;
        public uint dwLocPort;
        public string cAPN;
        public string cUserName;    //APN Username
        public string cPwd;         //PIN code
        public string cLocIP;
        public string cPri_DNS;     //主DNS地址
        public string cSec_DNS;     //备用DNS地址
        public int bConnStatus;

        /// <summary>
        /// The int flag fields in this class take the numbered values listed beside them; other
        /// values have no listed meaning.
        /// </summary>
        public int cdnsorip;        //0:IP; 1:DNS
        public int ciphead;         //0:Disable; 1:Enable
        public int cipats_mode;     //0:AUTO_SND_ACK_OFF; 1:AUTO_SND_ACK_On
        public int cipats_time;
        public int cipsprt;         //0:Normal; 1:Send Prompt
        public int cipserver;       //0:TCP server; 1:TCP client
        public int cipcsgp;         //0:Start(CSD OFF), 1:Start Task, 2:FTP(CSD), 3:MQTT(CSD), 4:Http(CSD)
        public int cipccon;         //0:OFF, 1:ON
        public int cipflp;          //0:Normal; 1:Flush Port
        public int cipsrip;         //0:No GPRS info; 1:GPRS info shows
        public int cipdpdp_mode;    //0:Disable; 1:Enable
        public int cipdpdp_ival;    //5('Keepalive ival.'- DEC1) ~ 3600('Keepalive ival.'- DEC1)
        public int cipdpdp_tm;      //5('Keepalive connand time.'- DEC1) ~ 3600('Keepalive connand time.'- DEC1)
        public int cipccfg_NmRetry; //30[Number of retry 0 ~ 30]
        public int cipccfg_WaitTm;  //180[Timeout to deactivate PDP 0 ~30000 sec]
        public int cipccfg_SendSz;  //1024('Max data size/packet 1 ~ 1024 bytes')
        public int cipccfg_esc;     //0:Normal; 1:<esc>
        public int cipmode;         //0:Normal; 1:Transparency
    }

    public class MAIL_MSG
    {
        /// <summary>
        /// Slots start as null; to_addr_len should not exceed the 20 available addresses.
        /// </summary>
        public string[] cRecAddr = new string[20]; //Receiver's address
        public int to_addr_len;
        public int priority;        //1=High, 2=Normal, 3=Low
        public int authorization;   //0=No authentication; 1=LOGIN authentication; 2=PLAIN authentication
        public int used_tls;        //0 : disable; 1 : enable
        public int ssl_state;       //0 : tls or smtp; 1 : ssl
        public string auth_user;    
        public string auth_passwd;  
        public string charset;      
        public string cEncode;      //0 : GSM ; 1 : UCS2 (or "GSM","UCS2")

        public string from;         
        public string Subject;      
    }

    public class Modbus_Info
    {
        public string name;
		public uint NameID;  		    //if NameID == 0 CPS，NameID != 0 Modbus
		public uint ID;			
        public uint Query_Mode;     	//3,4
        public uint Query_TimeOut;  	//ms
        /// <summary>
        /// DIAddr and DOAddr hold up to 32 entries and AIAddr and AOAddr up to 16, so DILen, DOLen,
        /// AILen and AOLen should stay within those sizes.
        /// </summary>
        public uint[] DIAddr = new uint[32];
        public uint[] DOAddr = new uint[32];
        public uint[] AIAddr = new uint[16];
        public uint[] AOAddr = new uint[16];
        public uint DILen;
        public uint DOLen;
        public uint AILen;
        public uint AOLen;
        public uint AI_DataFormat;
        public uint AO_DataFormat;
        /// <summary>
        /// The per-channel AI and AO arrays have 32 slots, twice the 16 slots of AIAddr and AOAddr,
        /// so a channel index valid here may not be valid for the address arrays.
        /// </summary>
        public uint[] AI_DotNum = new uint[32];
        public uint[] AI_Type = new uint[32];
        public int[] AI_Val_Max = new int[32];
        public int[] AI_Val_Min = new int[32];
        public uint[] AO_DotNum = new uint[32];
        public uint[] AO_Type = new uint[32];
        public int[] AO_Val_Max = new int[32];
        public int[] AO_Val_Min = new int[32];
		
    }

    public class Modbus_IO_Addr
    {
        public uint[] MDevDIAddr = new uint[32];
		public uint[] MDevDOAddr = new uint[32];
		public uint[] MDevAIAddr = new uint[16];
		public uint[] MDevAOAddr = new uint[16];
		
	}

    public class SYSIO_INFO
    {
        public uint MDevLen;
        /// <summary>
        /// MDev and HMIMdevAddr hold null slots until filled, and MDevLen should not exceed their
        /// length of 3.
        /// </summary>
        public Modbus_Info[] MDev = new Modbus_Info[3];
        public Modbus_IO_Addr[] HMIMdevAddr = new Modbus_IO_Addr[3];

        //for Modbus
        public uint iBaud;
        public uint Parity_bit;
        public uint Data_bit;
        public uint Stop_bit;
    }

    public class Lannotra_Modbus
    {
        public string name;
        public uint NameID;                     //if NameID == 0 CPS，NameID != 0 Modbus
        public uint Query_Mode;                 //3,4
        public uint DILen;
        public uint DOLen;
        public uint AILen;
        public uint AOLen;
        public uint AI_DataFormat_Len;
        public uint AI_Type_Len;
        public uint AO_DataFormat_Len;
        public uint AO_Type_Len;
        public uint DIAddr;
        public uint DOAddr;
        public uint AIAddr;
        public uint AOAddr;
        /// <summary>
        /// AI_Type and AO_Type have 64 slots while the data-format arrays have 3; the matching _Len
        /// fields should stay within those sizes.
        /// </summary>
        public uint[] AI_DataFormat = new uint[3];
        public uint[] AI_Type = new uint[64];
        public uint[] AO_DataFormat = new uint[3];
        public uint[] AO_Type = new uint[64];
    }

    /// <summary>
    /// iPHex and iNHex are ushort, so they hold only 0 to 65535.
    /// </summary>
    public class AIO_Type_Code
    {
        public int dotNum;
        public float iMaxVal;
        public float iMinVal;
        public ushort iPHex;
        public ushort iNHex;
        public int iUnit;
    }

    public class Phone_Info
    {
        public string cPhoneNum;
        public uint bRptAuthority;
        /// <summary>
        /// bReserve is protected, so code outside Phone_Info and its subclasses cannot read or set
        /// it.
        /// </summary>
        protected byte bReserve;
    }

    public class DI_INFO
    {
        public uint bDIType;
        public uint breserve;
        public uint bControlDOType; // DI control DO, no, high, low, pulse, alarm
        public uint bDOChannel;     // DI control 0-1 DO channel
        public uint DOOutputSec;    //the time of DO output.
        public uint DIHoldSec;      //start action when DI is true over the specified time.
        public uint DIReturnSec;    //stop action when DI is false over the specified time.
    }

    public class AI_INFO
    {
        /// <summary>
        /// Every AI_INFO array has 2 slots, one per analog input, and the same index selects the
        /// same input in every array.
        /// </summary>
        public uint[] bAIType = new uint[2];
        public uint[] breserve = new uint[2];
        public uint[] bControlDOType = new uint[2]; // AI control DO, no, high, low, pulse, alarm
        public uint[] bDOChannel = new uint[2];     // AI control 0-1 DO channel
        public uint[] DOOutputSec = new uint[2];    //the time of DO output.
        public uint[] AITriggerValue = new uint[2];
        public uint[] AIHoldSec = new uint[2];      //start action when DI is true over the specified time.
        public uint[] AIReturnSec = new uint[2];    //stop action when DI is false over the specified time.
    }

	public class Counter_Info
	{
	    /// <summary>
	    /// ulong keeps eight counters that may grow past the 32-bit range of the uint fields used
	    /// elsewhere.
	    /// </summary>
	    public ulong[] lCounters = new ulong[8];
	}

	public class DIO_Note
	{
	    /// <summary>
	    /// There are 10 DI description slots but only 6 DI_INFO entries in SYS_INFO, so indices 6
	    /// to 9 here have no matching DI settings.
	    /// </summary>
	    public string[] DIDescription = new string[10];
	    public string[] DODescription = new string[2];
	}

	public class Event_Message
	{
	    public uint bEvtNum;
	    public uint bType;
	    public string cMessage;
	}

    public class ReportTime
    {
        /// <summary>
        /// These fields default to DateTime.MinValue until assigned, which a caller should not
        /// treat as a real report time.
        /// </summary>
        public DateTime dtSMSTime;
        public DateTime dtNextRptTimeSt;
        public DateTime dtNextRptTimeEnd;
        public DateTime dtLastRptTime;
        public DateTime dtNextOpenTimeSt; //open time plus interday time, if disable, current time plus 1 day
        public DateTime dtNextOpenTimeEnd;
        public DateTime dtLastOpenTime;
    }
}
