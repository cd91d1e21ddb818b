/*
 * Holds one record as a flat set of settable string properties plus one int, with no logic,
 * validation or parsing of its own, so callers fill and read whichever group they need. Every
 * string property stays null until it is assigned.
 */
using System;

namespace ExpressTools
{
    /// <summary>
    /// Serializers that honor this attribute write the compiler-generated backing field of each
    /// auto-property, so renaming a property changes the field names in the serialized data and
    /// breaks reading data serialized earlier.
    /// </summary>
    [Serializable]
    public class AddInfo
    {
        /// <summary>
        /// 网关对账编号
        /// </summary>
        public string ID { get; set; }
        public string ACCNO { get; set; }
        public string CCY { get; set; }
        /// <summary>
        /// Amounts are plain strings, so any text is accepted here, including null, an empty string
        /// or "12,5". The code that reads them owns the numeric parsing and what happens when that
        /// parsing fails.
        /// </summary>
        public string AMOUNT { get; set; }
        public string REMARK { get; set; }

        public string C_NAME { get; set; }
        public string E_NAME { get; set; }
        public string SEX { get; set; }
        public string NATION { get; set; }
        public string FZGJ { get; set; }
        public string QFJG { get; set; }
        public string IDTYPE { get; set; }
        public string IDNO { get; set; }
        public string ZJQFR { get; set; }
        public string ZJDQJ { get; set; }
        public string ADDR { get; set; }
        public string TEL { get; set; }
        public string ISSIGN { get; set; }
        public string PHONE { get; set; }
        public string JOB { get; set; }
        public string IPHONE { get; set; }
        public string PLDFMB { get; set; }
        public string SSDWMC { get; set; }
        //序号
        public string DKID { get; set; }
        //第三方用户号
        public string OTHUSERNO { get; set; }
        //姓名
        public string DKNAME { get; set; }
        //卡号
        public string DKNO { get; set; }
        //币种
        public string DKCCY { get; set; }
        //金额
        public string DKAMT { get; set; }
        //附言
        public string DKFY { get; set; }
        //用户地址
        public string DKADDR { get; set; }


        //税前收入合计
        public string SRHJ { get; set; }
        //基本工资
        public string JBGZ { get; set; }
        //绩效工资
        public string JXGZ { get; set; }
        //津补贴
        public string JBT { get; set; }
        //加班工资
        public string JBGZ1 { get; set; }
        //其他收入
        public string QTSR { get; set; }
        //支出合计
        public string ZCHJ { get; set; }

        /// <summary>
        /// Four of these pair with suffix-2 names in the next group: YLBX1/YLBX2, LBX1/LBX2,
        /// SYBX1/SYBX2 and GSBX1/GSBX2. ZFGJJ1 pairs with the unsuffixed ZFGJJ, so code that
        /// matches names by suffix must treat that pair separately.
        /// </summary>
        public string YLBX1 { get; set; }
        public string ZFGJJ1 { get; set; }
        public string LBX1 { get; set; }
        public string SYBX1 { get; set; }
        public string GSBX1 { get; set; }
        public string GRSDS { get; set; }
        public string KQKK { get; set; }

        public string DWBXX { get; set; }
        public string YLBX2 { get; set; }
        public string LBX2 { get; set; }
        public string ZFGJJ { get; set; }
        public string SYBX2 { get; set; }
        public string GSBX2 { get; set; }

        /// <summary>
        /// This group alone starts with a lower-case prefix, so any case-sensitive name mapping
        /// must use these names exactly as written, including hdccy.
        /// </summary>
        public string hdId { get; set; }
        public string hdAcctName { get; set; }
        public string hdAcctNo { get; set; }
        public string hdAmount { get; set; }
        public string hdBankAddr { get; set; }
        public string hdBankName { get; set; }
        public string hdMemo { get; set; }
        public string hdUse { get; set; }
        public string hdccy { get; set; }

        /// <summary>
        /// Many KH-prefixed names repeat an unprefixed one above, for example KHSRHJ and SRHJ. They
        /// are separate properties, so setting one never changes the other.
        /// </summary>
        public string KHKHXM { get; set; }
        public string KHKHZH { get; set; }
        public string KHKHYK { get; set; }
        public string KHKHHH { get; set; }
        public string KHKHJE { get; set; }
        public string KHKHYT { get; set; }
        public string KHLBX1 { get; set; }
        public string KHKQKK { get; set; } 
        public string KHGRSDS { get; set; }
        public string KHGSBX1 { get; set; }
        public string KHSYBX1 { get; set; }
        public string KHZFGJJ1 { get; set; }
        public string KHYLBX1 { get; set; }
        public string KHZCHJ { get; set; }
        public string KHQTSR { get; set; }
        public string KHJBGZ1 { get; set; }
        public string KHJBT { get; set; }
        public string KHJXGZ { get; set; }
        public string KHJBGZ { get; set; }
        public string KHSRHJ { get; set; }
        public string KHKHZC { get; set; }
        public string KHKHLX { get; set; }
        public string KHJMSF { get; set; }
        public string KHGZNF { get; set; }
        public string KHGZYF { get; set; }
        public string KHBZ { get; set; }
        public string KHIDCARD { get; set; }
        public string KHPHONE { get; set; }


        /// <summary>
        /// This is the only non-string member, and it defaults to 0 when unset. That default cannot
        /// be told apart from a real index of 0.
        /// </summary>
        public int selectRowIndex { get; set; }
    }
}
