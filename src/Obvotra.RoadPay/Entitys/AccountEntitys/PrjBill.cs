/*
 * Holds one bill item's planned, measured and unmeasured quantities and amounts, split into five
 * kinds of work: Design, Bargain, Change, Abandon and WaterDestroy. It also keeps a contract
 * quantity and amount that stand apart from these five kinds. For each kind it stores two measured
 * values: the cumulative value up to this period (TComp prefix) and the value before this period
 * (PComp prefix). The current-period value (Comp prefix) is always their difference, and the
 * unmeasured remainder (Lost prefix) is the planned value minus the cumulative one. Quantity
 * totals are summed from the five kinds on every read, but the amount totals TotalAMT, TCompAMT
 * and PCompAMT are stored fields that callers must set themselves.
 */
using System;
using Obvotra.RoadPay.PayDefine;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
    /// <summary>
    /// Every field declared in this class is a decimal or a string, so the attribute covers plain
    /// values only.
    /// </summary>
    [Serializable]
    public class PrjBill : ItemTypeBase, IPrjAccountQuantity, IPrjCompBill, IPrjBillFlag
    {
        /// <summary>
        /// Backing field for ChapterNo; it is null until set, and nothing here checks its format.
        /// </summary>
        private string _ChapterNo;
        /// <summary>
        /// 章节号
        /// </summary>

        public string ChapterNo
        {
            get { return _ChapterNo; }
            set { _ChapterNo = value; }
        }


        /// <summary>
        /// Planned design quantity minus the cumulative measured design quantity. There is no
        /// clamping, so measuring more than was planned gives a negative result; for example, 100
        /// planned with 120 measured gives -20.
        /// </summary>
        public decimal LostDesignQuantity
        {
            get
            {
                return _DesignQuantity - _TCompDesignQuantity;
            }
        }
        /// <summary>
        /// 未计量的清单工程量
        /// </summary>
        public decimal LostBargainQuantity
        {
            // Same planned-minus-cumulative rule as LostDesignQuantity, applied to the Bargain
            // quantity; for example, 500 planned with 320 measured up to this period leaves 180.
            get { return _BargainQuantity - _TCompBargainQuantity; }
        }
        /// <summary>
        /// 未计量的变更设计工程量
        /// </summary>
        public decimal LostChangeQuantity
        {
            get
            {
                // The setters accept any decimal, including negatives, and this difference is
                // taken as it is.
                return _ChangeQuantity - _TCompChangeQuantity;
            }
        }
        /// <summary>
        /// 未计量的废弃工程量
        /// </summary>
        public decimal LostAbandonQuantity
        {
            get { return _AbandonQuantity - _TCompAbandonQuantity; }
        }
        /// <summary>
        /// 未计量的水毁工程量
        /// </summary>
        public decimal LostWaterDestroyQuantity
        {
            get
            {
                // As with the other kinds, a value is only meaningful once both the planned field
                // and the cumulative field have been written; each defaults to 0.
                return _WaterDestroyQuantity - _TCompWaterDestroyQuantity;
            }
        }
        /// <summary>
        /// 未计量的工程量
        /// </summary>
        public decimal LostQuantity
        {
            get
            {
                // Unlike the per-kind members, this subtracts two derived sums: TotalQuantity (the
                // five planned quantities) minus TCompQuantity (the five cumulative measured
                // quantities), so ContractQuantity never enters it. For example, Design 100 and
                // Bargain 50 with cumulative Design 30 and Bargain 50 give 150 - 80 = 70.
                return TotalQuantity - TCompQuantity;
            }
        }
        /// <summary>
        /// 设计未计量金额
        /// </summary>
        public decimal LostDesignAMT
        {
            get
            {
                // Amount counterpart of LostDesignQuantity; amounts are set independently of
                // quantities and are never recomputed from a unit price in this class.
                return _DesignAMT - _TCompDesignAMT;
            }
        }

        /// <summary>
        /// 未计量的清单金额
        /// </summary>
        public decimal LostBargainAMT
        {
            get
            {
                // Stored Bargain amount minus the cumulative measured Bargain amount; for example,
                // 20000 minus 12000 leaves 8000.
                return _BargainAMT - _TCompBargainAMT;
            }
        }
        /// <summary>
        /// 未计量的变更设计工程金额
        /// </summary>
        public decimal LostChangeAMT
        {
            // Change amount remainder; no sign check is made, so a negative change amount stays
            // negative.
            get { return _ChangeAMT - _TCompChangeAMT; }
        }
        /// <summary>
        /// 未计量的废弃工程金额
        /// </summary>
        public decimal LostAbandonAMT
        {
            get { return _AbandonAMT - _TCompAbandonAMT; }
        }
        /// <summary>
        /// 未计量的水毁工程金额
        /// </summary>
        public decimal LostWaterDestroyAMT
        {
            get
            {
                // Last of the five per-kind amount remainders; LostAMT does not add these five
                // together.
                return _WaterDestroyAMT - _TCompWaterDestroyAMT;
            }
        }
        /// <summary>
        /// 未计量金额
        /// </summary>
        public decimal LostAMT
        {
            get
            {
                // Uses the stored totals _TotalAMT and _TCompAMT rather than the sums of the five
                // kinds' amounts. It therefore agrees with the sum of the five LostXxxAMT values
                // only when callers keep those totals equal to the per-kind sums.
                return _TotalAMT - _TCompAMT;
            }
        }
        /// <summary>
        /// 合同工程量
        /// </summary>

        public decimal ContractQuantity
        {
            // The contract quantity and amount take no part in any total, Lost or Comp value in
            // this class.
            get { return _ContractQuantity; }
            set { _ContractQuantity = value; }
        }
        /// <summary>
        /// 合同金额
        /// </summary>
        public decimal ContractAMT
        {
            get { return _ContractAMT; }
            set { _ContractAMT = value; }
        }

        /// <summary>
        /// 清单工程量
        /// </summary>
        public decimal BargainQuantity
        {
            get { return _BargainQuantity; }
            set { _BargainQuantity = value; }
        }
        /// <summary>
        /// 清单金额
        /// </summary>
        public decimal BargainAMT
        {
            get { return _BargainAMT; }
            set { _BargainAMT = value; }
        }
        /// <summary>
        ///  设计工程量
        /// </summary>
        public decimal DesignQuantity
        {
            get { return _DesignQuantity; }
            set { _DesignQuantity = value; }
        }
        /// <summary>
        /// 设计金额
        /// </summary>
        public decimal DesignAMT
        {
            get { return _DesignAMT; }
            set { _DesignAMT = value; }
        }
        /// <summary>
        /// 变更设计工程量
        /// </summary>
        public decimal ChangeQuantity
        {
            get { return _ChangeQuantity; }
            set { _ChangeQuantity = value; }
        }
        /// <summary>
        /// 变更设计金额
        /// </summary>
        public decimal ChangeAMT
        {
            get { return _ChangeAMT; }
            set { _ChangeAMT = value; }
        }
        /// <summary>
        /// 废弃工程量
        /// </summary>
        public decimal AbandonQuantity
        {
            get { return _AbandonQuantity; }
            set { _AbandonQuantity = value; }
        }
        /// <summary>
        /// 废弃工程金额
        /// </summary>
        public decimal AbandonAMT
        {
            get { return _AbandonAMT; }
            set { _AbandonAMT = value; }
        }
        /// <summary>
        /// 水毁工程量
        /// </summary>
        public decimal WaterDestroyQuantity
        {
            get { return _WaterDestroyQuantity; }
            set { _WaterDestroyQuantity = value; }
        }
        /// <summary>
        /// 水毁工程金额
        /// </summary>
        public decimal WaterDestroyAMT
        {
            get { return _WaterDestroyAMT; }
            set { _WaterDestroyAMT = value; }
        }
        /// <summary>
        /// 工程量合计
        /// </summary>
        public decimal TotalQuantity
        {
            // Read-only and summed from the five planned quantities on each read; for example, 100
            // + 50 + 10 + 0 + 5 = 165. ContractQuantity is not included.
            get { return _DesignQuantity + _BargainQuantity + _ChangeQuantity + _AbandonQuantity + _WaterDestroyQuantity; }
        }
        /// <summary>
        /// 金额合计
        /// </summary>
        public decimal TotalAMT
        {
            // Unlike TotalQuantity, this is a plain stored value with a setter, so changing
            // DesignAMT or any other per-kind amount leaves it unchanged.
            get { return _TotalAMT; }
            set { _TotalAMT = value; }
        }

        /// <summary>
        /// 本期计量工程量
        /// </summary>
        public decimal CompQuantity
        {
            // Cumulative minus earlier quantity, each summed over the five kinds; for example,
            // TCompQuantity 80 and PCompQuantity 60 give 20. Because subtraction distributes over
            // the sums, this equals the sum of the five CompXxxQuantity values.
            get { return TCompQuantity - PCompQuantity; }
        }
        /// <summary>
        /// 本期计量金额
        /// </summary>
        public decimal CompAMT
        {
            // Built from the stored totals _TCompAMT and _PCompAMT, not from the per-kind
            // CompXxxAMT values.
            get { return _TCompAMT - _PCompAMT; }
        }
        /// <summary>
        /// 本期之前的计量工程量
        /// </summary>
        public decimal PCompQuantity
        {
            // Summed from the five PComp quantity fields; there is no setter, so this total
            // changes only through those fields.
            get { return _PCompDesignQuantity + _PCompBargainQuantity + _PCompChangeQuantity + _PCompAbandonQuantity + _PCompWaterDestroyQuantity; }
        }
        /// <summary>
        /// 本期之前的计量金额
        /// </summary>
        public decimal PCompAMT
        {
            // Stored separately from the five PCompXxxAMT fields and never checked against them.
            get { return _PCompAMT; }
            set { _PCompAMT = value; }
        }
        /// <summary>
        /// 截至本期的计量工程量
        /// </summary>
        public decimal TCompQuantity
        {
            // Summed from the five TComp quantity fields; both LostQuantity and CompQuantity read
            // it.
            get { return _TCompDesignQuantity + _TCompBargainQuantity + _TCompChangeQuantity + _TCompAbandonQuantity + _TCompWaterDestroyQuantity; }
        }
        /// <summary>
        /// 截至本期的计量金额
        /// </summary>
        public decimal TCompAMT
        {
            // Stored total that LostAMT and CompAMT read; setting a per-kind TComp amount does not
            // update it.
            get { return _TCompAMT; }
            set { _TCompAMT = value; }
        }

        /// <summary>
        /// 本期之前计量的设计工程量
        /// </summary>
        public decimal PCompDesignQuantity
        {
            get { return _PCompDesignQuantity; }
            set { _PCompDesignQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的设计工程量
        /// </summary>
        public decimal TCompDesignQuantity
        {
            get { return _TCompDesignQuantity; }
            set { _TCompDesignQuantity = value; }
        }
        /// <summary>
        /// 本期计量的设计工程量
        /// </summary>
        public decimal CompDesignQuantity
        {
            // For example, PCompDesignQuantity 40 and TCompDesignQuantity 60 give 20 measured in
            // this period. If the cumulative value is set below the earlier one the result is
            // negative, because nothing checks the order of the two.
            get { return _TCompDesignQuantity - _PCompDesignQuantity; }
        }
        /// <summary>
        /// 本期之前计量的设计金额
        /// </summary>
        public decimal PCompDesignAMT
        {
            get { return _PCompDesignAMT; }
            set { _PCompDesignAMT = value; }
        }
        /// <summary>
        /// 截至本期计量的设计金额
        /// </summary>
        public decimal TCompDesignAMT
        {
            get { return _TCompDesignAMT; }
            set { _TCompDesignAMT = value; }
        }

        /// <summary>
        /// 本期计量的设计金额
        /// </summary>
        public decimal CompDesignAMT
        {
            // Same difference rule applied to design amounts; for example, 6000 cumulative minus
            // 4000 earlier gives 2000 for this period.
            get { return _TCompDesignAMT - _PCompDesignAMT; }
        }
        /// <summary>
        /// 本期之前计量的清单工程量
        /// </summary>
        public decimal PCompBargainQuantity
        {
            get { return _PCompBargainQuantity; }
            set { _PCompBargainQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的清单工程量
        /// </summary>
        public decimal TCompBargainQuantity
        {
            get { return _TCompBargainQuantity; }
            set { _TCompBargainQuantity = value; }
        }
        /// <summary>
        /// 本期计量的清单工程量
        /// </summary>
        public decimal CompBargainQuantity
        {
            // The PComp and TComp Bargain values are set independently, so both must be written
            // before this period value means anything.
            get { return _TCompBargainQuantity - _PCompBargainQuantity; }
        }
        /// <summary>
        /// 本期之前计量的清单金额
        /// </summary>
        public decimal PCompBargainAMT
        {
            get { return _PCompBargainAMT; }
            set { _PCompBargainAMT = value; }
        }
        /// <summary>
        /// 截至本期计量的清单金额
        /// </summary>
        public decimal TCompBargainAMT
        {
            get { return _TCompBargainAMT; }
            set { _TCompBargainAMT = value; }
        }
        /// <summary>
        /// 本期计量的清单金额
        /// </summary>
        public decimal CompBargainAMT
        {
            get { return _TCompBargainAMT - _PCompBargainAMT; }
        }
        /// <summary>
        /// 本期之前计量的变更设计工程量
        /// </summary>
        public decimal PCompChangeQuantity
        {
            get { return _PCompChangeQuantity; }
            set { _PCompChangeQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的变更设计工程量
        /// </summary>
        public decimal TCompChangeQuantity
        {
            get { return _TCompChangeQuantity; }
            set { _TCompChangeQuantity = value; }
        }
        /// <summary>
        /// 本期计量的变更设计工程量
        /// </summary>
        public decimal CompChangeQuantity
        {
            get { return _TCompChangeQuantity - _PCompChangeQuantity; }
        }
        /// <summary>
        /// 本期之前计量的变更设计金额
        /// </summary>
        public decimal PCompChangeAMT
        {
            get { return _PCompChangeAMT; }
            set { _PCompChangeAMT = value; }
        }
        /// <summary>
        /// 截至本期计量的变更设计金额
        /// </summary>
        public decimal TCompChangeAMT
        {
            get { return _TCompChangeAMT; }
            set { _TCompChangeAMT = value; }
        }
        /// <summary>
        /// 本期计量的变更设计金额
        /// </summary>
        public decimal CompChangeAMT
        {
            // Change amount for this period, computed as cumulative minus earlier, like every
            // other CompXxx member.
            get { return _TCompChangeAMT - _PCompChangeAMT; }
        }
        /// <summary>
        /// 本期之前计量的废弃工程量
        /// </summary>
        public decimal PCompAbandonQuantity
        {
            get { return _PCompAbandonQuantity; }
            set { _PCompAbandonQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的废弃工程量
        /// </summary>
        public decimal TCompAbandonQuantity
        {
            get { return _TCompAbandonQuantity; }
            set { _TCompAbandonQuantity = value; }
        }
        /// <summary>
        ///  本期计量的废弃工程量
        /// </summary>
        public decimal CompAbandonQuantity
        {
            get { return _TCompAbandonQuantity - _PCompAbandonQuantity; }
        }
        /// <summary>
        /// 本期之前计量的废弃工程金额
        /// </summary>
        public decimal PCompAbandonAMT
        {
            get { return _PCompAbandonAMT; }
            set { _PCompAbandonAMT = value; }
        }
        /// <summary>
        /// 截至本期计量的废弃工程金额
        /// </summary>
        public decimal TCompAbandonAMT
        {
            get { return _TCompAbandonAMT; }
            set { _TCompAbandonAMT = value; }
        }
        /// <summary>
        /// 本期计量的废弃工程金额
        /// </summary>
        public decimal CompAbandonAMT
        {
            // Abandon amount for this period; a correction that lowers the cumulative value below
            // the earlier one shows up here as a negative amount.
            get { return _TCompAbandonAMT - _PCompAbandonAMT; }
        }
        /// <summary>
        /// 本期之前计量的水毁工程量
        /// </summary>
        public decimal PCompWaterDestroyQuantity
        {
            get { return _PCompWaterDestroyQuantity; }
            set { _PCompWaterDestroyQuantity = value; }
        }
        /// <summary>
        /// 截至本期计量的水毁工程量
        /// </summary>
        public decimal TCompWaterDestroyQuantity
        {
            get { return _TCompWaterDestroyQuantity; }
            set { _TCompWaterDestroyQuantity = value; }
        }
        /// <summary>
        /// 本期计量的水毁工程量
        /// </summary>
        public decimal CompWaterDestroyQuantity
        {
            get { return _TCompWaterDestroyQuantity - _PCompWaterDestroyQuantity; }
        }
        /// <summary>
        /// 本期之前计量的水毁工程金额
        /// </summary>
        public decimal PCompWaterDestroyAMT
        {
            get { return _PCompWaterDestroyAMT; }
            set { _PCompWaterDestroyAMT = value; }
        }
        /// <summary>
        /// 截至本期计量的水毁工程金额
        /// </summary>
        public decimal TCompWaterDestroyAMT
        {
            get { return _TCompWaterDestroyAMT; }
            set { _TCompWaterDestroyAMT = value; }
        }
        /// <summary>
        /// 本期计量的水毁工程金额
        /// </summary>
        public decimal CompWaterDestroyAMT
        {
            // Last of the per-kind period differences; the five CompXxxAMT values are not summed
            // anywhere here, because CompAMT uses the stored totals instead.
            get { return _TCompWaterDestroyAMT - _PCompWaterDestroyAMT; }
        }

        /// <summary>
        /// 合同工程量
        /// </summary>
        private decimal _ContractQuantity = 0;
        /// <summary>
        /// 合同金额
        /// </summary>
        private decimal _ContractAMT = 0;
        /// <summary>
        /// 清单工程量
        /// </summary>
        private decimal _BargainQuantity = 0;
        /// <summary>
        /// 清单金额
        /// </summary>
        private decimal _BargainAMT = 0;
        /// <summary>
        /// 设计工程量
        /// </summary>
        private decimal _DesignQuantity = 0;
        /// <summary>
        /// 设计金额
        /// </summary>
        private decimal _DesignAMT = 0;
        /// <summary>
        /// 变更设计工程量
        /// </summary>
        private decimal _ChangeQuantity = 0;
        /// <summary>
        /// 变更设计金额
        /// </summary>
        private decimal _ChangeAMT = 0;
        /// <summary>
        /// 废弃工程量
        /// </summary>
        private decimal _AbandonQuantity = 0;
        /// <summary>
        /// 废弃工程金额
        /// </summary>
        private decimal _AbandonAMT = 0;
        /// <summary>
        /// 水毁工程量
        /// </summary>
        private decimal _WaterDestroyQuantity = 0;
        /// <summary>
        /// 水毁工程金额
        /// </summary>
        private decimal _WaterDestroyAMT = 0;
        /// <summary>
        /// 金额合计
        /// </summary>
        private decimal _TotalAMT = 0;
        /// <summary>
        /// 本期之前计量的设计工程量
        /// </summary>
        private decimal _PCompDesignQuantity = 0;
        /// <summary>
        /// 截至本期计量的设计工程量
        /// </summary>
        private decimal _TCompDesignQuantity = 0;
        /// <summary>
        /// 本期之前计量的设计金额
        /// </summary>
        private decimal _PCompDesignAMT = 0;
        /// <summary>
        /// 截至本期计量的设计金额
        /// </summary>
        private decimal _TCompDesignAMT = 0;
        /// <summary>
        /// 本期之前计量的清单工程量
        /// </summary>
        private decimal _PCompBargainQuantity = 0;
        /// <summary>
        /// 截至本期计量的清单工程量
        /// </summary>
        private decimal _TCompBargainQuantity = 0;
        /// <summary>
        /// 本期之前计量的清单金额
        /// </summary>
        private decimal _PCompBargainAMT = 0;
        /// <summary>
        /// Cumulative Bargain amount up to this period; TCompBargainAMT, CompBargainAMT and
        /// LostBargainAMT all read it.
        /// </summary>
        private decimal _TCompBargainAMT = 0;
        /// <summary>
        /// 本期之前计量的变更设计工程量
        /// </summary>
        private decimal _PCompChangeQuantity = 0;
        /// <summary>
        /// 截至本期计量的变更设计工程量
        /// </summary>
        private decimal _TCompChangeQuantity = 0;
        /// <summary>
        /// 本期之前计量的变更设计金额
        /// </summary>
        private decimal _PCompChangeAMT = 0;
        /// <summary>
        /// 截至本期计量的变更设计金额
        /// </summary>
        private decimal _TCompChangeAMT = 0;
        /// <summary>
        /// 本期之前计量的废弃工程量
        /// </summary>
        private decimal _PCompAbandonQuantity = 0;
        /// <summary>
        /// 截至本期计量的废弃工程量
        /// </summary>
        private decimal _TCompAbandonQuantity = 0;
        /// <summary>
        /// 本期之前计量的废弃工程金额
        /// </summary>
        private decimal _PCompAbandonAMT = 0;
        /// <summary>
        /// 截至本期计量的废弃工程金额
        /// </summary>
        private decimal _TCompAbandonAMT = 0;
        /// <summary>
        /// 本期之前计量的水毁工程量
        /// </summary>
        private decimal _PCompWaterDestroyQuantity = 0;
        /// <summary>
        /// 截至本期计量的水毁工程量
        /// </summary>
        private decimal _TCompWaterDestroyQuantity = 0;
        /// <summary>
        /// 本期之前计量的水毁工程金额
        /// </summary>
        private decimal _PCompWaterDestroyAMT = 0;
        /// <summary>
        /// 截至本期计量的水毁工程金额
        /// </summary>
        private decimal _TCompWaterDestroyAMT = 0;

        /// <summary>
        /// 截至本期的计量金额
        /// </summary>
        private decimal _TCompAMT = 0;
        /// <summary>
        /// 本期之前的计量金额
        /// </summary>
        private decimal _PCompAMT = 0;
        /// <summary>
        /// 清单编号
        /// </summary>
        private string _ListNo;
        /// <summary>
        /// 清单编号
        /// </summary>
        public string ListNo
        {
            // Returns the stored bill number, which is null until set.
            get
            {
                return _ListNo;
            }
            set
            {
                // Stores the value as given, with no check for format or duplicates.
                _ListNo = value;
            }
        }
    }
}
