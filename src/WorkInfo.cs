namespace DataManager
{
    /// <summary>
    /// 作業中の団地・機器・保存・ユーザー・イベントと表示中の機種です。0 は未選択です。
    /// </summary>
    public class WorkInfo
    {
        public int aptID;
        public int lockID;
        public int storID;
        public int ullID;
        public int eventID;
        /// <summary>0 TB, 1 IT, 2 EXE, 3 LOCK, 4 TR, 5 ELE, 6 IM, 7 E5</summary>
        public int workType;
        /// <summary>0 カードリスト, 1 イベントログ</summary>
        public int workDis;
    }

    /// <summary>
    /// workType に入る機種番号です。
    /// </summary>
    public class CommandText
    {
        public const int Tb_Table = 0;
        public const int IT_Table = 1;
        public const int Exe_Table = 2;
        public const int Lock_Table = 3;
        public const int TR_Table = 4;
        public const int Ele_Table = 5;
        public const int IM_Table = 6;
        public const int E5_Table = 7;
    }

    public enum enMenu { mtColony = 0, mtIt = 1, mtExe = 2, mtLock = 3, mtTr = 4, mtEle = 5, mtIm = 6, mtE5 = 7 }

    /// <summary>
    /// usbStatus: 0 はメイン画面、1 はユーザー管理画面、2 は InputIDM に読取り値を渡します。
    /// </summary>
    public enum enUsb { usbAutoBind = 0, usbOutMapping = 1, usbInMapping = 2 }

    /// <summary>ullType: "0" マスター, "1" ユーザー</summary>
    public enum enRoot { Master = 0, Sub = 1 }

    /// <summary>Locks.lType</summary>
    public enum enLock { E5000 = 7 }

    /// <summary>sLang の行番号です。</summary>
    public enum LangIndex { non_aptS = 58, co_doors = 86 }

    /// <summary>pLang の行番号です。</summary>
    public enum ProgramIndex { non_txt_js = 25, non_txt_pg = 26, non_txt6_pg = 27, non_txt_cp = 28, ch_pn_end = 29 }
}
