/*
 * Builds one part bill, two variation bills and one data entity from fixed sample values, then
 * prints the quantities and amounts each object reports back to the console.
 */
using System;
using Obvotra.RoadPay.Entitys.AccountEntitys;

namespace Obvotra.RoadPay.Example
{
    /// <summary>
    /// 示例：一个分项清单、两条变更令清单和一条清单数据实体
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Only inputs are assigned here; every total, previous, to-date and not-yet-metered
            // figure printed below is read back from the bill's own properties.
            AttrPartBill part = new AttrPartBill();
            part.ListNo = "203-1-a";
            part.ItemPrice = 18.5m;
            part.OrginQuantity = 1200;
            part.ChangeQuantity = 85.5m;
            part.PCompDesignQuantity = 640;
            part.CompDesignQuantity = 210;
            part.CompChangeQuantity = 40.5m;
            Console.WriteLine("AttrPartBill " + part.ListNo);
            Console.WriteLine("  total quantity " + part.TotalQuantity + ", amount " + part.TotalAMT);
            Console.WriteLine("  previous " + part.PCompQuantity + " = " + part.PCompAMT
                + ", this session " + part.CompQuantity + " = " + part.CompAMT
                + ", to date " + part.TCompQuantity + " = " + part.TCompAMT);
            Console.WriteLine("  not yet metered " + part.LostQuantity + " = " + part.LostAMT);

            AltCompAccountBill increase = new AltCompAccountBill();
            increase.AltCode = "BG-007";
            increase.ItemPrice = 14.5m;
            increase.Quantity = 8.5m;
            AltCompAccountBill decrease = new AltCompAccountBill();
            decrease.AltCode = "BG-008";
            decrease.ItemPrice = 14.6m;
            // A negative quantity gives the loop one bill of each sign, so the increase and
            // decrease figures are printed for both cases.
            decrease.Quantity = -2.5m;
            foreach (AltCompAccountBill alt in new AltCompAccountBill[] { increase, decrease })
            {
                Console.WriteLine("AltCompAccountBill " + alt.AltCode + ": amount " + alt.AMT
                    + ", increase " + alt.IncreaseQuantity + " = " + alt.IncreaseAMT
                    + ", decrease " + alt.DecreaseQuantity + " = " + alt.DecreaseAMT);
            }

            BillItemEntity entity = new BillItemEntity();
            entity.CodeNo = "0001";
            // The entity carries the part bill's list number and this session's quantity, passed
            // as text through ToString.
            entity.BillItemNo = part.ListNo;
            entity.Quantity = part.CompQuantity.ToString();
            // SectNo is never assigned here, so it prints (unset) while it is still null.
            Console.WriteLine("BillItemEntity " + entity.TableName + ": CodeNo " + entity.CodeNo
                + ", BillItemNo " + entity.BillItemNo + ", Quantity " + entity.Quantity
                + ", SectNo " + (entity.SectNo == null ? "(unset)" : entity.SectNo));
        }
    }
}
