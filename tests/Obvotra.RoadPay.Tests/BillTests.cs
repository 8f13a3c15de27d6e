/*
 * Unit tests pin down the arithmetic of the bill entities. Each test sets quantities, prices or
 * precisions through setters or interfaces, then asserts the derived quantities and amounts. The
 * expected values come from sums, differences and rounding halves away from zero. The last test
 * checks BillItemEntity's shared column metadata against its per-instance values, using a nested
 * subclass.
 */
using System.Collections;
using Obvotra.RoadPay.Entitys.AccountEntitys;
using Obvotra.RoadPay.PayDefine;
using Xunit;

namespace Obvotra.RoadPay.Tests
{
    public class BillTests
    {
        [Fact]
        public void AttrBillSumsQuantitiesAndRoundsAmountsHalfAwayFromZero()
        {
            AttrBill bill = new AttrBill();
            bill.ItemPrice = 5;
            IAccountQuantity quantity = bill;
            quantity.OrginQuantity = 100;
            quantity.AdditionalQuantity = 10;
            quantity.ClearQuantity = -5.5m;
            quantity.BargainQuantity = 2;
            quantity.ChangeQuantity = 3;
            quantity.AbandonQuantity = -2.5m;
            quantity.WaterDestroyQuantity = 0.5m;
            // TotalQuantity is set to 999 but is expected back as the computed 107.5, so the
            // stored value does not override the derived one.
            quantity.TotalQuantity = 999;

            // Design is 100 + 10 − 5.5 = 104.5, and the total adds 2 + 3 − 2.5 + 0.5 to give
            // 107.5. At price 5 the amounts round 522.5 → 523, −12.5 → −13, 2.5 → 3 and 537.5 →
            // 538, so halves move away from zero, negatives included.
            Assert.Equal(104.5m, quantity.DesignQuantity);
            Assert.Equal(107.5m, quantity.TotalQuantity);
            Assert.Equal(523m, bill.DesignAMT);
            Assert.Equal(-13m, bill.AbandonAMT);
            Assert.Equal(3m, bill.WaterDestroyAMT);
            Assert.Equal(538m, bill.TotalAMT);
        }

        [Fact]
        public void PrjBillDerivesThisSessionAndLostFromToDateAndPrevious()
        {
            PrjBill bill = new PrjBill();
            bill.DesignQuantity = 100;
            bill.ChangeQuantity = 10;
            bill.BargainQuantity = 4;
            bill.TCompDesignQuantity = 30;
            bill.PCompDesignQuantity = 10;
            bill.TCompChangeQuantity = 5;
            bill.PCompChangeQuantity = 2;
            bill.DesignAMT = 1000;
            bill.TotalAMT = 1140;
            bill.TCompDesignAMT = 300;
            bill.PCompDesignAMT = 100;
            bill.TCompAMT = 350;
            bill.PCompAMT = 120;

            // Total is 100 + 10 + 4 = 114. This session is to-date minus previous: 30 − 10 = 20
            // for design, 35 − 12 = 23 overall, and likewise for the amounts. Lost is planned
            // minus to-date: 100 − 30, 114 − 35, 1000 − 300 and 1140 − 350.
            Assert.Equal(114m, bill.TotalQuantity);
            Assert.Equal(20m, bill.CompDesignQuantity);
            Assert.Equal(23m, bill.CompQuantity);
            Assert.Equal(70m, bill.LostDesignQuantity);
            Assert.Equal(79m, bill.LostQuantity);
            Assert.Equal(200m, bill.CompDesignAMT);
            Assert.Equal(230m, bill.CompAMT);
            Assert.Equal(700m, bill.LostDesignAMT);
            Assert.Equal(790m, bill.LostAMT);
        }

        [Fact]
        public void ProjectAccountBillPricesAndRoundsAtItsOwnPrecisions()
        {
            ProjectAccountBill bill = new ProjectAccountBill();
            bill.TempPrice = 3;
            // With no contract price set, ItemPrice falls back to TempPrice; once ContractPrice is
            // 2.25 it takes over.
            Assert.Equal(3m, bill.ItemPrice);
            bill.ContractPrice = 2.25m;
            bill.ContractAMTPrecision = 0;
            bill.AccountAMTPrecision = 2;
            bill.CompAMTPrecision = 1;
            bill.ContractQuantity = 50;
            bill.OrginQuantity = 40;
            bill.AdditionalQuantity = 5;
            bill.ClearQuantity = 1;
            bill.ChangeQuantity = 2;
            bill.BargainQuantity = 1;
            bill.AbandonQuantity = -1;
            bill.WaterDestroyQuantity = 0.5m;
            bill.PCompDesignQuantity = 8;
            bill.TCompDesignQuantity = 20;
            bill.TCompChangeQuantity = 1.5m;

            Assert.Equal(2.25m, bill.ItemPrice);
            Assert.Equal(2.25m, bill.ContractPrice);
            Assert.Equal(0m, bill.NewPrice);
            // Each amount rounds at its own precision. Contract is 50 × 2.25 = 112.5 → 113 at 0
            // places. Account quantity is 46 + 2 + 1 − 1 + 0.5 = 48.5, so 109.125 → 109.13 at 2
            // places. To-date is 21.5 × 2.25 = 48.375 → 48.4 at 1 place.
            Assert.Equal(113m, bill.ContractAMT);
            Assert.Equal(48.5m, bill.AccountQuantity);
            Assert.Equal(109.13m, bill.AccountAMT);
            Assert.Equal(12m, bill.CompDesignQuantity);
            Assert.Equal(13.5m, bill.CompQuantity);
            Assert.Equal(48.4m, bill.TCompAMT);
            Assert.Equal(30.4m, bill.CompAMT);
            Assert.Equal(27m, bill.LostQuantity);
            // LostAMT 60.73 is 109.13 − 48.4, a difference of two rounded amounts, not 27 × 2.25 =
            // 60.75.
            Assert.Equal(60.73m, bill.LostAMT);

            // IsNewPrice moves the same price from ContractPrice to NewPrice.
            bill.IsNewPrice = true;
            Assert.Equal(0m, bill.ContractPrice);
            Assert.Equal(2.25m, bill.NewPrice);
        }

        [Fact]
        public void AltCompAccountBillSplitsIncreaseAndDecrease()
        {
            AltCompAccountBill increase = new AltCompAccountBill();
            increase.ItemPrice = 14.5m;
            increase.Quantity = 8.5m;
            increase.PCompQuantity = 3;
            increase.CompQuantity = 2.5m;

            // 8.5 × 14.5 = 123.25 → 123, and a positive quantity counts wholly as increase.
            // To-date is 3 + 2.5 = 5.5, giving 79.75 → 80; previous is 43.5 → 44. LostAMT 43 is
            // 123 − 80, not 3 × 14.5 rounded.
            Assert.Equal(123m, increase.AMT);
            Assert.Equal(8.5m, increase.IncreaseQuantity);
            Assert.Equal(123m, increase.IncreaseAMT);
            Assert.Equal(0m, increase.DecreaseQuantity);
            Assert.Equal(0m, increase.DecreaseAMT);
            Assert.Equal(14.5m, increase.ContractPrice);
            Assert.Equal(0m, increase.NewPrice);
            Assert.Equal(44m, increase.PCompAMT);
            Assert.Equal(5.5m, increase.TCompQuantity);
            Assert.Equal(80m, increase.TCompAMT);
            Assert.Equal(36m, increase.CompAMT);
            Assert.Equal(3m, increase.LostQuantity);
            Assert.Equal(43m, increase.LostAMT);

            AltCompAccountBill decrease = new AltCompAccountBill();
            decrease.ItemPrice = 14.6m;
            decrease.Quantity = -2.5m;
            decrease.IsNewPrice = true;

            // A negative quantity falls wholly on the decrease side, and −36.5 rounds away from
            // zero to −37.
            Assert.Equal(0m, decrease.IncreaseQuantity);
            Assert.Equal(0m, decrease.IncreaseAMT);
            Assert.Equal(-2.5m, decrease.DecreaseQuantity);
            Assert.Equal(-37m, decrease.DecreaseAMT);
            Assert.Equal(0m, decrease.ContractPrice);
            Assert.Equal(14.6m, decrease.NewPrice);
        }

        /// <summary>
        /// Subclass exists only to expose the protected _PrimaryKeys list to the test.
        /// </summary>
        private class KeyedBillItem : BillItemEntity
        {
            public ArrayList PrimaryKeys { get { return _PrimaryKeys; } }
        }

        [Fact]
        public void BillItemEntityDeclaresColumnsOnceAndKeepsValuesPerInstance()
        {
            KeyedBillItem first = new KeyedBillItem();
            ArrayList keys = first.PrimaryKeys;
            KeyedBillItem second = new KeyedBillItem();

            Assert.Equal("T_AttrBillItem", first.TableName);
            Assert.Equal(new ArrayList { "CodeNo" }, keys);
            // Getting the same list instance from two objects shows the keys are declared once and
            // shared, while the field values below stay per instance.
            Assert.Same(keys, second.PrimaryKeys);
            Assert.Null(first.CodeNo);

            first.CodeNo = "0001";
            first["Quantity"] = 12.5m;
            Assert.Equal("0001", first["CodeNo"]);
            // A decimal written through the indexer reads back from the Quantity property as the
            // string "12.5".
            Assert.Equal("12.5", first.Quantity);
            Assert.Null(second.CodeNo);
            Assert.Null(second["Quantity"]);
        }
    }
}
