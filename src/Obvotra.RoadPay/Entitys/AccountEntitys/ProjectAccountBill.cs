/*
 * Holds one bill-of-quantities line of a project measurement: its identifiers, a unit price with
 * new-price and temporary-price flags, quantities stored by category, and measured quantities
 * before and through the current period. Every total and every amount is computed when read from
 * these stored fields, so nothing derived has a backing field of its own. Each amount multiplies a
 * quantity by ItemPrice and passes the product to Calculate.Round with one of three precision
 * fields: contract, account totals, or measured amounts. Each per-period figure is the
 * through-period ("T") value minus the before-period ("P") value.
 */
using System;
using Obvotra.RoadPay.Util;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
    /// <summary>
    /// 项目计量——清单信息结构
    /// </summary>
    [Serializable]
    public class ProjectAccountBill
    {
        /// <summary>
        /// 合同金额精度
        /// </summary>
        public int ContractAMTPrecision
        {
            get { return _ContractAMTPrecision; }
            set { _ContractAMTPrecision = value; }
        }
        /// <summary>
        /// Decimal places passed to Calculate.Round by ContractAMT only; it starts at 0 and nothing
        /// in the class sets it, so callers must assign any other precision before reading amounts.
        /// </summary>
        private int _ContractAMTPrecision = 0;
        /// <summary>
        /// 工程金额精度
        /// </summary>
        public int AccountAMTPrecision
        {
            get { return _AccountAMTPrecision; }
            set { _AccountAMTPrecision = value; }
        }
        /// <summary>
        /// Precision used by DesignAMT, BargainAMT, ChangeAMT, AbandonAMT, WaterDestroyAMT and
        /// AccountAMT, and so also by LostAMT.
        /// </summary>
        private int _AccountAMTPrecision = 0;
        /// <summary>
        /// 计量金额精度
        /// </summary>
        public int CompAMTPrecision
        {
            get { return _CompAMTPrecision; }
            set { _CompAMTPrecision = value; }
        }
        /// <summary>
        /// Precision used by every PComp and TComp amount; the Comp amounts inherit it because they
        /// subtract two values already rounded with it.
        /// </summary>
        private int _CompAMTPrecision = 0;

        /// <summary>
        /// 章节号
        /// </summary>
        private string chapterNo;
        public string ChapterNo
        {
            get { return chapterNo; }
            set { chapterNo = value; }
        }
        /// <summary>
        /// 清单编号
        /// </summary>
        private string listNo;
        public string ListNo
        {
            get { return listNo; }
            set { listNo = value; }
        }
        private string parentNo;
        /// <summary>
        /// 父清单编号
        /// </summary>
        public string ParentNo
        {
            get { return parentNo; }
            set { parentNo = value; }
        }
        string listCode;
        /// <summary>
        /// 清单号
        /// </summary>
        public string ListCode
        {
            get { return listCode; }
            set { listCode = value; }
        }
        /// <summary>
        /// 清单名称
        /// </summary>
        private string listName;
        public string ListName
        {
            get { return listName; }
            set { listName = value; }
        }
        private string itemUnit;
        /// <summary>
        /// 单位
        /// </summary>
        public string ItemUnit
        {
            get { return itemUnit; }
            set { itemUnit = value; }
        }
        /// <summary>
        /// 章节号
        /// </summary>
        private string sectNo;
        public string SectNo
        {
            get { return sectNo; }
            set { sectNo = value; }
        }
        /// <summary>
        /// 是否新增单价
        /// </summary>
        private bool isNewPrice = false;
        public bool IsNewPrice
        {
            get { return isNewPrice; }
            set { isNewPrice = value; }
        }
        /// <summary>
        /// 是否是临时价格
        /// </summary>
        private bool isTemp = false;
        public bool IsTemp
        {
            get { return isTemp; }
            set { isTemp = value; }
        }
        /// <summary>
        ///合同单价
        /// </summary>
        public decimal ContractPrice
        {
            get
            {
                // The stored price reads back as 0 when the line is new or temporary; e.g. set
                // 12.5 with IsNewPrice true and ContractPrice gives 0, NewPrice 12.5, ItemPrice
                // 12.5.
                if (IsNewPrice || IsTemp) return 0;
                else return itemPrice;
            }
            set
            {
                // The setter stores the value whatever the flags are; changing IsNewPrice or
                // IsTemp later changes what ContractPrice and NewPrice report without touching the
                // stored value.
                itemPrice = value;
            }
        }
        /// <summary>
        /// 新增单价
        /// </summary>
        public decimal NewPrice
        {
            get
            {
                // IsTemp is not checked here, so a line flagged both new and temporary still
                // reports its stored price as NewPrice.
                if (IsNewPrice)
                    return itemPrice;
                return 0;
            }
        }
        /// <summary>
        /// 临时单价
        /// </summary>
        private decimal tempPrice = 0;
        public decimal TempPrice
        {
            get { return tempPrice; }
            set { tempPrice = value; }
        }
        /// <summary>
        /// 当前单价
        /// </summary>
        public decimal ItemPrice
        {
            get
            {
                // A zero stored price falls back to TempPrice regardless of IsTemp; e.g. itemPrice
                // 0 and TempPrice 8 give 8, while itemPrice 5 ignores TempPrice. Every amount in
                // the class multiplies by this value.
                if (itemPrice != 0) return itemPrice; else return tempPrice;
            }
        }
        /// <summary>
        /// Written only through the ContractPrice setter; 0 here means the TempPrice fallback
        /// applies.
        /// </summary>
        private decimal itemPrice = 0;
        /// <summary>
        /// 合同数量
        /// </summary>
        private decimal contractQuantity = 0;
        /// <summary>
        /// Used only by ContractAMT; it is not part of DesignQuantity or AccountQuantity.
        /// </summary>
        public decimal ContractQuantity
        {
            get { return contractQuantity; }
            set { contractQuantity = value; }
        }
        /// <summary>
        /// 原始数量
        /// </summary>
        private decimal orginQuantity = 0;
        public decimal OrginQuantity
        {
            get { return orginQuantity; }
            set { orginQuantity = value; }
        }

        /// <summary>
        /// 增加数量
        /// </summary>
        private decimal additionalQuantity = 0;
        public decimal AdditionalQuantity
        {
            get { return additionalQuantity; }
            set { additionalQuantity = value; }
        }
        /// <summary>
        /// 清单工程量
        /// </summary>
        private decimal bargainQuantity = 0;
        /// <summary>
        /// Added into AccountQuantity beside DesignQuantity, not into DesignQuantity itself.
        /// </summary>
        public decimal BargainQuantity
        {
            get { return bargainQuantity; }
            set { bargainQuantity = value; }
        }
        /// <summary>
        /// 清理数量
        /// </summary>
        private decimal clearQuantity = 0;
        public decimal ClearQuantity
        {
            get { return clearQuantity; }
            set { clearQuantity = value; }
        }
        /// <summary>
        /// 变更设计工程量
        /// </summary>
        private decimal changeQuantity = 0;
        public decimal ChangeQuantity
        {
            get { return changeQuantity; }
            set { changeQuantity = value; }
        }
        /// <summary>
        /// 废弃工程量
        /// </summary>
        private decimal abandonQuantity = 0;
        public decimal AbandonQuantity
        {
            get { return abandonQuantity; }
            set { abandonQuantity = value; }
        }
        /// <summary>
        /// 水毁工程量
        /// </summary>
        private decimal waterDestroyQuantity = 0;
        public decimal WaterDestroyQuantity
        {
            get { return waterDestroyQuantity; }
            set { waterDestroyQuantity = value; }
        }
        /// <summary>
        /// 本期之前计量的设计工程量
        /// </summary>
        private decimal pCompDesignQuantity = 0;
        /// <summary>
        /// P fields hold the quantity measured before the current period and T fields the quantity
        /// measured through it; nothing checks that T is at least P, so a smaller T gives a
        /// negative per-period value.
        /// </summary>
        public decimal PCompDesignQuantity
        {
            get { return pCompDesignQuantity; }
            set { pCompDesignQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的设计工程量
        /// </summary>
        private decimal tCompDesignQuantity = 0;
        public decimal TCompDesignQuantity
        {
            get { return tCompDesignQuantity; }
            set { tCompDesignQuantity = value; }
        }
        /// <summary>
        /// 本期之前计量的清单工程量
        /// </summary>
        private decimal pCompBargainQuantity = 0;
        public decimal PCompBargainQuantity
        {
            get { return pCompBargainQuantity; }
            set { pCompBargainQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的清单工程量
        /// </summary>
        private decimal tCompBargainQuantity = 0;
        public decimal TCompBargainQuantity
        {
            get { return tCompBargainQuantity; }
            set { tCompBargainQuantity = value; }
        }
        /// <summary>
        /// 本期之前计量的变更设计工程量
        /// </summary>
        private decimal pCompChangeQuantity = 0;
        public decimal PCompChangeQuantity
        {
            get { return pCompChangeQuantity; }
            set { pCompChangeQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的变更设计工程量
        /// </summary>
        private decimal tCompChangeQuantity = 0;
        public decimal TCompChangeQuantity
        {
            get { return tCompChangeQuantity; }
            set { tCompChangeQuantity = value; }
        }
        /// <summary>
        /// 本期之前计量的废弃工程量
        /// </summary>
        private decimal pCompAbandonQuantity = 0;
        public decimal PCompAbandonQuantity
        {
            get { return pCompAbandonQuantity; }
            set { pCompAbandonQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的废弃工程量
        /// </summary>
        private decimal tCompAbandonQuantity = 0;
        public decimal TCompAbandonQuantity
        {
            get { return tCompAbandonQuantity; }
            set { tCompAbandonQuantity = value; }
        }
        /// <summary>
        /// 本期之前计量的水毁工程量
        /// </summary>
        private decimal pCompWaterDestroyQuantity = 0;
        public decimal PCompWaterDestroyQuantity
        {
            get { return pCompWaterDestroyQuantity; }
            set { pCompWaterDestroyQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的水毁工程量
        /// </summary>
        private decimal tCompWaterDestroyQuantity = 0;
        public decimal TCompWaterDestroyQuantity
        {
            get { return tCompWaterDestroyQuantity; }
            set { tCompWaterDestroyQuantity = value; }
        }
        /// <summary>
        /// 设计数量
        /// </summary>
        public decimal DesignQuantity { get { return orginQuantity + additionalQuantity + clearQuantity; } }
        /// <summary>
        /// 总工程量
        /// </summary>
        public decimal AccountQuantity { get { return DesignQuantity + changeQuantity + bargainQuantity + abandonQuantity + waterDestroyQuantity; } }
        /// <summary>
        /// 本期计量的设计工程量
        /// </summary>
        public decimal CompDesignQuantity { get { return TCompDesignQuantity - PCompDesignQuantity; } }
        /// <summary>
        /// Per-period bill quantity; e.g. through-period 150 and before-period 100 give 50.
        /// </summary>
        public decimal CompBargainQuantity { get { return tCompBargainQuantity - pCompBargainQuantity; } }
        /// <summary>
        /// Per-period change quantity, through-period minus before-period.
        /// </summary>
        public decimal CompChangeQuantity { get { return tCompChangeQuantity - pCompChangeQuantity; } }
        /// <summary>
        /// Per-period abandoned quantity, through-period minus before-period.
        /// </summary>
        public decimal CompAbandonQuantity { get { return tCompAbandonQuantity - pCompAbandonQuantity; } }
        /// <summary>
        /// 本期计量的水毁工程量
        /// </summary>
        public decimal CompWaterDestroyQuantity { get { return tCompWaterDestroyQuantity - pCompWaterDestroyQuantity; } }
        /// <summary>
        /// Sum of the five before-period categories; PCompAMT prices this sum instead of adding the
        /// per-category amounts.
        /// </summary>
        public decimal PCompQuantity { get { return pCompDesignQuantity + pCompBargainQuantity + pCompChangeQuantity + pCompAbandonQuantity + pCompWaterDestroyQuantity; } }
        /// <summary>
        /// Sum of the five through-period categories; LostQuantity subtracts it from
        /// AccountQuantity without clamping, so measuring more than the total gives a negative
        /// value.
        /// </summary>
        public decimal TCompQuantity { get { return tCompDesignQuantity + tCompBargainQuantity + tCompChangeQuantity + tCompAbandonQuantity + tCompWaterDestroyQuantity; } }
        /// <summary>
        /// 本期计量数量
        /// </summary>
        public decimal CompQuantity { get { return TCompQuantity - PCompQuantity; } }
        /// <summary>
        /// 未计量的数量
        /// </summary>
        public decimal LostQuantity { get { return AccountQuantity - TCompQuantity; } }
        /// <summary>
        /// 合同金额
        /// </summary>
        public decimal ContractAMT
        {
            get
            {
                // Uses ItemPrice, not ContractPrice, so a line with a new or temporary price still
                // gets a non-zero contract amount.
                return Calculate.Round(contractQuantity * ItemPrice, _ContractAMTPrecision);
            }
        }
        /// <summary>
        /// 设计金额
        /// </summary>
        public decimal DesignAMT
        {
            get
            {
                // DesignQuantity sums original, additional and clear quantities, and the sum is
                // priced and rounded once; e.g. 10 + 2 + 0 at price 3 passes 36 to
                // Calculate.Round.
                return Calculate.Round(DesignQuantity * ItemPrice, _AccountAMTPrecision);
            }
        }
        /// <summary>
        /// 清单工程金额
        /// </summary>
        public decimal BargainAMT
        {
            get
            {
                return Calculate.Round(bargainQuantity * ItemPrice, _AccountAMTPrecision);
            }
        }
        /// <summary>
        /// 变更设计金额
        /// </summary>
        public decimal ChangeAMT
        {
            get
            {
                return Calculate.Round(changeQuantity * ItemPrice, _AccountAMTPrecision);
            }
        }
        /// <summary>
        /// 废弃工程金额
        /// </summary>
        public decimal AbandonAMT
        {
            get
            {
                return Calculate.Round(abandonQuantity * ItemPrice, _AccountAMTPrecision);
            }
        }
        /// <summary>
        /// 水毁工程金额
        /// </summary>
        public decimal WaterDestroyAMT
        {
            get
            {
                return Calculate.Round(waterDestroyQuantity * ItemPrice, _AccountAMTPrecision);
            }
        }
        /// <summary>
        /// 总工程金额
        /// </summary>
        public decimal AccountAMT
        {
            get
            {
                // The total quantity is priced and rounded once, so the result need not equal the
                // sum of the five category amounts, each of which is rounded separately.
                return Calculate.Round(AccountQuantity * ItemPrice, _AccountAMTPrecision);
            }
        }
        /// <summary>
        /// 本期之前计量的设计金额
        /// </summary>
        public decimal PCompDesignAMT
        {
            get
            {
                return Calculate.Round(pCompDesignQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 截至本期计量的设计金额
        /// </summary>
        public decimal TCompDesignAMT
        {
            get
            {
                return Calculate.Round(tCompDesignQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 本期计量的设计金额
        /// </summary>
        public decimal CompDesignAMT
        {
            get
            {
                // This is the difference of two rounded amounts, not a rounding of
                // CompDesignQuantity times ItemPrice; the two can differ, but this way
                // PCompDesignAMT plus CompDesignAMT always equals TCompDesignAMT exactly.
                return TCompDesignAMT - PCompDesignAMT;
            }
        }
        /// <summary>
        /// 本期之前计量的清单金额
        /// </summary>
        public decimal PCompBargainAMT
        {
            get
            {
                return Calculate.Round(pCompBargainQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 截至本期计量的清单金额
        /// </summary>
        public decimal TCompBargainAMT
        {
            get
            {
                return Calculate.Round(tCompBargainQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 本期计量的清单金额
        /// </summary>
        public decimal CompBargainAMT
        {
            get
            {
                return TCompBargainAMT - PCompBargainAMT;
            }
        }
        /// <summary>
        /// 本期之前计量的变更设计金额
        /// </summary>
        public decimal PCompChangeAMT
        {
            get
            {
                return Calculate.Round(pCompChangeQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 截至本期计量的变更设计金额
        /// </summary>
        public decimal TCompChangeAMT
        {
            get
            {
                return Calculate.Round(tCompChangeQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 本期计量的变更设计金额
        /// </summary>
        public decimal CompChangeAMT
        {
            get
            {
                return TCompChangeAMT - PCompChangeAMT;
            }
        }
        /// <summary>
        /// 本期之前计量的废弃工程金额
        /// </summary>
        public decimal PCompAbandonAMT
        {
            get
            {
                return Calculate.Round(pCompAbandonQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 截至本期计量的废弃工程金额
        /// </summary>
        public decimal TCompAbandonAMT
        {
            get
            {
                return Calculate.Round(tCompAbandonQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 本期计量的废弃工程金额
        /// </summary>
        public decimal CompAbandonAMT
        {
            get
            {
                return TCompAbandonAMT - PCompAbandonAMT;
            }
        }
        /// <summary>
        /// 本期之前计量的水毁工程金额
        /// </summary>
        public decimal PCompWaterDestroyAMT
        {
            get
            {
                return Calculate.Round(pCompWaterDestroyQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 截至本期计量的水毁工程金额
        /// </summary>
        public decimal TCompWaterDestroyAMT
        {
            get
            {
                return Calculate.Round(tCompWaterDestroyQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 本期计量的水毁工程金额
        /// </summary>
        public decimal CompWaterDestroyAMT
        {
            get
            {
                return TCompWaterDestroyAMT - PCompWaterDestroyAMT;
            }
        }
        /// <summary>
        /// 本期之前的计量金额
        /// </summary>
        public decimal PCompAMT
        {
            get
            {
                // The summed quantity is priced and rounded once, so the result need not equal the
                // sum of the five per-category PComp amounts.
                return Calculate.Round(PCompQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 截至本期的计量金额
        /// </summary>
        public decimal TCompAMT
        {
            get
            {
                return Calculate.Round(TCompQuantity * ItemPrice, _CompAMTPrecision);
            }
        }
        /// <summary>
        /// 本期计量金额
        /// </summary>
        public decimal CompAMT
        {
            get
            {
                // As with the category amounts, PCompAMT plus CompAMT always equals TCompAMT
                // exactly.
                return TCompAMT - PCompAMT;
            }
        }
        /// <summary>
        /// 未计量金额
        /// </summary>
        public decimal LostAMT
        {
            get
            {
                // Mixes precisions: AccountAMT is rounded with _AccountAMTPrecision and TCompAMT
                // with _CompAMTPrecision. With nothing measured yet it equals AccountAMT, and it
                // goes negative once the measured amount exceeds the account amount.
                return AccountAMT - TCompAMT;
            }
        }
    }
}
