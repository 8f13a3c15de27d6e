/*
 * Describes one bill entry of a chapter with its code, name, unit, contract quantity and several
 * prices, and picks which unit price applies in a given measurement period. The price getters
 * compare SessionCode, the current period, with OfficialSessionCode, the first official period.
 * Before the official period, a nonzero TempPrice takes the place of the stored price. ContractAMT
 * is recomputed on each read from the contract quantity and the stored price, rounded with a
 * precision shared by all instances.
 */
using System;
using Obvotra.RoadPay.Util;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
    /// <summary>
    /// 章节清单信息结构
    /// </summary>
    [Serializable]
    public class SectBillInfo
    {
        /// <summary>
        /// 合同清单合计精度
        /// </summary>
        private static int _ContractAMTPrecision = 0;
        /// <summary>
        /// Static, so one value is shared by every SectBillInfo in the process; changing it changes
        /// ContractAMT for all existing instances on their next read.
        /// </summary>
        public static int ContractAMTPrecision
        {
            get { return _ContractAMTPrecision; }
            set { _ContractAMTPrecision = value; }
        }
        /// <summary>
        /// 清单编号
        /// </summary>
        private string _listNo = null;
        public string ListNo
        {
            get { return _listNo; }
            set { _listNo = value; }
        }
        /// <summary>
        /// 清单号
        /// </summary>
        private string _listCode = null;
        public string ListCode
        {
            get { return _listCode; }
            set { _listCode = value; }
        }
        /// <summary>
        /// 清单名称
        /// </summary>
        private string _listName = null;
        public string ListName
        {
            get { return _listName; }
            set { _listName = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        private string _itemUnit = null;
        public string ItemUnit
        {
            get { return _itemUnit; }
            set { _itemUnit = value; }
        }
        /// <summary>
        /// 章节号
        /// </summary>
        private string _chapterNo = null;
        public string ChapterNo
        {
            get { return _chapterNo; }
            set { _chapterNo = value; }
        }
        /// <summary>
        /// 合同工程量
        /// </summary>
        private decimal _contractQuantity = 0;
        public decimal ContractQuantity
        {
            get { return _contractQuantity; }
            set { _contractQuantity = value; }
        }
        /// <summary>
        /// 合同价格
        /// </summary>
        private decimal _itemPrice = 0;
        /// <summary>
        /// 合同金额
        /// </summary>
        public decimal ContractAMT
        {
            get
            {
                // Uses the stored _itemPrice rather than ItemPrice, so a temporary price never
                // enters the contract amount. For example, quantity 12.5 at price 8.4 gives 105,
                // which is passed to Calculate.Round with the shared precision.
                return Calculate.Round(_contractQuantity * _itemPrice, _ContractAMTPrecision);
            }
            // Any assigned value is discarded, and the next read recomputes the amount.
            set
            {
                // 合同金额由合同工程量和合同价格算出，赋值不改动工程量
            }

        }
        /// <summary>
        /// 是否期中支付
        /// </summary>
        private bool _isInterim = false;
        public bool IsInterim
        {
            get { return _isInterim; }
            set { _isInterim = value; }
        }
        /// <summary>
        /// 是否是新价格
        /// </summary>
        private bool _isNewPrice = false;
        public bool IsNewPrice
        {
            get { return _isNewPrice; }
            set { _isNewPrice = value; }
        }
        /// <summary>
        /// Kept as a string; none of the getters here parse or read it.
        /// </summary>
        private string _newPriceDate = null;
        public string NewPriceDate
        {
            get { return _newPriceDate; }
            set { _newPriceDate = value; }
        }
        /// <summary>
        /// 当前价格
        /// </summary>
        public decimal ItemPrice
        {
            get
            {
                decimal tempItemPrice = _itemPrice;
                // Falls back to the temp price in two cases. The first is when the stored price is
                // 0, and then the temp price is returned even if it is also 0. The second is when
                // the current period comes before the official start and a temp price is set. For
                // example, with stored 50 and temp 45, period 2 with official start 3 gives 45,
                // and period 3 gives 50. With both codes at their default of -1, only a zero
                // stored price triggers the fallback.
                if (tempItemPrice == 0 || (_sessionCode < _officialSessionCode && _tempPrice != 0))
                    tempItemPrice = _tempPrice;
                return tempItemPrice;
            }
            set
            {
                // Writes the stored price only, so the getter may still return TempPrice.
                _itemPrice = value;
            }
        }
        /// <summary>
        /// 之前一期的单价
        /// </summary>
        public decimal PreItemPrice
        {
            get
            {
                decimal tempItemPrice = _itemPrice;
                // Applies the same period test to the period before SessionCode but, unlike
                // ItemPrice, does not fall back when the stored price is 0. For example, with
                // session 3 and official start 3, 2 < 3 holds, so a nonzero temp price is
                // returned. With both codes at -1, -2 < -1 also holds.
                if (_sessionCode - 1 < _officialSessionCode && _tempPrice != 0)
                    tempItemPrice = _tempPrice;
                return tempItemPrice;
            }
        }
        /// <summary>
        /// 合同单价
        /// </summary>
        public decimal ContractPrice
        {
            get
            {
                // A new-price item reports no contract unit price; otherwise the stored price is
                // returned without any temp-price substitution.
                if (_isNewPrice) return 0;
                else return _itemPrice;
            }
        }
        /// <summary>
        /// 新增单价
        /// </summary>
        public decimal NewPrice
        {
            get
            {
                // With both codes at their default of -1, the test -1 >= -1 holds, so a new-price
                // item reports its stored price until the codes are set.
                if (_isNewPrice && _sessionCode >= _officialSessionCode)
                    return _itemPrice;
                return 0;
            }
        }

        /// <summary>
        /// 是否是临时价格
        /// </summary>
        private bool _isTemp = false;
        public bool IsTemp
        {
            get { return _isTemp; }
            set { _isTemp = value; }
        }
        /// <summary>
        /// 临时价格
        /// </summary>
        private decimal _tempPrice = 0;
        public decimal TempPrice
        {
            get { return _tempPrice; }
            set { _tempPrice = value; }
        }
        /// <summary>
        /// Defaults to -1, as does _sessionCode; the price getters compare the two directly.
        /// </summary>
        int _officialSessionCode = -1;
        /// <summary>
        /// 正式计量开始的期数
        /// </summary>
        public int OfficialSessionCode
        {
            get { return _officialSessionCode; }
            set { _officialSessionCode = value; }
        }
        int _sessionCode = -1;
        /// <summary>
        /// 当前计期
        /// </summary>
        public int SessionCode
        {
            get { return _sessionCode; }
            set { _sessionCode = value; }
        }
    }
}
