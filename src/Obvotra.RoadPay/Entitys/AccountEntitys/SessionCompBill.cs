/*
 * Carries one bill line's measured quantity for a period: SessionCompBill uses public fields and
 * also tags the quantity with an ItemType (Design unless set), while SessionCompBillInfo uses
 * properties and has no type.
 */
using System;
using Obvotra.RoadPay.PayDefine;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
    /// <summary>
    /// 当期提量清单
    /// </summary>
    [Serializable]
    public class SessionCompBill
    {
        /// <summary>
        /// 期数
        /// </summary>
        public string SessionCode;
        /// <summary>
        /// 清单编号
        /// </summary>
        public string BillItemNo;
        /// <summary>
        /// 提量数量
        /// </summary>
        public decimal CompQuantity = 0;
        /// <summary>
        /// 工程量类型
        /// </summary>
        public ItemType ItemType = ItemType.Design;
    }
    /// <summary>
    /// Holds the same period code, bill number and quantity as SessionCompBill, but through
    /// properties and with no ItemType; the quantity starts at 0 and the strings at null.
    /// </summary>
    [Serializable]
    public class SessionCompBillInfo
    {
        private string sessionCode;
        /// <summary>
        /// 计期号
        /// </summary>
        public string SessionCode
        {
            get { return sessionCode; }
            set { sessionCode = value; }
        }
        private string billItemNo;
        /// <summary>
        /// 清单编号
        /// </summary>
        public string BillItemNo
        {
            get { return billItemNo; }
            set { billItemNo = value; }
        }
        private decimal compQuantity = 0;
        /// <summary>
        /// 计量工程量
        /// </summary>
        public decimal CompQuantity
        {
            get { return compQuantity; }
            set { compQuantity = value; }
        }
    }
}
