/*
 * Tests check session-dependent pricing and amounts rounded at static precisions for AttrPartBill
 * and SectBillInfo. The price switches from TempPrice to the set price once the session reaches
 * OfficialSessionCode. This-session amounts are expected as differences of rounded to-date and
 * previous amounts.
 */
using System;
using Obvotra.RoadPay.Entitys.AccountEntitys;
using Xunit;

namespace Obvotra.RoadPay.Tests
{
    /// <summary>
    /// AttrPartBill and SectBillInfo keep the session and precisions in static members: their tests stay in this one class.
    /// </summary>
    public class SessionPriceTests : IDisposable
    {
        /// <summary>
        /// These fields are read at construction, which xUnit does once per test, so Dispose
        /// restores whatever static values were in force before that test ran.
        /// </summary>
        private readonly int sessionCode = AttrPartBill.SessionCode;
        private readonly int accountPrecision = AttrPartBill.AccountAMTPrecision;
        private readonly int compPrecision = AttrPartBill.CompAMTPrecision;
        private readonly int sectPrecision = SectBillInfo.ContractAMTPrecision;

        public void Dispose()
        {
            AttrPartBill.SessionCode = sessionCode;
            AttrPartBill.AccountAMTPrecision = accountPrecision;
            AttrPartBill.CompAMTPrecision = compPrecision;
            SectBillInfo.ContractAMTPrecision = sectPrecision;
        }

        [Fact]
        public void AttrPartBillTakesTempPriceBeforeOfficialSession()
        {
            // Session 3 is before official session 5, so ItemPrice is the temp price 10 and the 12
            // set below is held back. NewPrice and ContractPrice stay 0 until then.
            AttrPartBill bill = new AttrPartBill();
            bill.TempPrice = 10;
            bill.OfficialSessionCode = 5;
            bill.IsNewPrice = true;
            bill.IsTemp = true;
            AttrPartBill.SessionCode = 3;
            Assert.Equal(10m, bill.ItemPrice);

            bill.ItemPrice = 12;
            Assert.Equal(10m, bill.ItemPrice);
            Assert.Equal(10m, bill.PreItemPrice);
            Assert.Equal(0m, bill.NewPrice);
            Assert.Equal(0m, bill.ContractPrice);

            // At the official session the set price 12 applies while PreItemPrice is still the
            // temp 10. One session later, PreItemPrice becomes 12 as well.
            AttrPartBill.SessionCode = 5;
            Assert.Equal(12m, bill.ItemPrice);
            Assert.Equal(10m, bill.PreItemPrice);
            Assert.Equal(12m, bill.NewPrice);

            AttrPartBill.SessionCode = 6;
            Assert.Equal(12m, bill.PreItemPrice);

            // IsNewPrice chooses which of ContractPrice and NewPrice reports the price.
            bill.IsNewPrice = false;
            Assert.Equal(12m, bill.ContractPrice);
            Assert.Equal(0m, bill.NewPrice);
        }

        [Fact]
        public void AttrPartBillPricesAmountsAtTempPriceBeforeOfficialSession()
        {
            AttrPartBill.SessionCode = 3;
            AttrPartBill bill = new AttrPartBill();
            bill.TempPrice = 10;
            bill.OfficialSessionCode = 5;
            bill.OrginQuantity = 200;
            bill.PCompDesignQuantity = 100;
            bill.CompDesignQuantity = 50;

            // At temp price 10, design is 200 × 10, to-date is (100 + 50) × 10 = 1500, and this
            // session is 50 × 10 = 500.
            Assert.Equal(2000m, bill.DesignAMT);
            Assert.Equal(1500m, bill.TCompAMT);
            Assert.Equal(500m, bill.CompAMT);

            bill.ItemPrice = 12;
            Assert.Equal(500m, bill.CompAMT);
            AttrPartBill.SessionCode = 5;
            // The expected 800 equals the to-date 150 × 12 = 1800 minus the previous 100 × 10 =
            // 1000, not 50 × 12 = 600.
            Assert.Equal(800m, bill.CompAMT);
        }

        [Fact]
        public void AttrPartBillAccountsAndMetersAtTheirPrecisions()
        {
            AttrPartBill.AccountAMTPrecision = 1;
            AttrPartBill.CompAMTPrecision = 0;
            AttrPartBill bill = new AttrPartBill();
            bill.ItemPrice = 2.25m;
            bill.OrginQuantity = 100;
            bill.ClearQuantity = -4;
            bill.AdditionalQuantity = 10;
            bill.BargainQuantity = 5;
            bill.ChangeQuantity = 7;
            bill.AbandonQuantity = -3;
            bill.WaterDestroyQuantity = 1;
            bill.PCompDesignQuantity = 50;
            bill.PCompChangeQuantity = 3;
            bill.CompDesignQuantity = 20;
            bill.CompChangeQuantity = 1;

            // Adjust is 100 − 4 = 96, design is 96 + 10 = 106, and total is 106 + 5 + 7 − 3 + 1 =
            // 116. At 2.25 and one place, 7 × 2.25 = 15.75 → 15.8.
            Assert.Equal(96m, bill.AdjustQuantity);
            Assert.Equal(106m, bill.DesignQuantity);
            Assert.Equal(116m, bill.TotalQuantity);
            Assert.Equal(4m, bill.ChangeAbandonQuantity);
            Assert.Equal(12m, bill.ChangeBargainQuantity);
            Assert.Equal(238.5m, bill.DesignAMT);
            Assert.Equal(15.8m, bill.ChangeAMT);
            Assert.Equal(9m, bill.ChangeAbandonAMT);
            Assert.Equal(27m, bill.ChangeBargainAMT);
            Assert.Equal(261m, bill.TotalAMT);

            // Meter amounts round at 0 places: previous is 53 × 2.25 = 119.25 → 119 and to-date is
            // 74 × 2.25 = 166.5 → 167. So this session is 48, not 21 × 2.25 rounded to 47, and
            // LostAMT 94 is 261 − 167.
            Assert.Equal(53m, bill.PCompQuantity);
            Assert.Equal(74m, bill.TCompQuantity);
            Assert.Equal(70m, bill.TCompDesignQuantity);
            Assert.Equal(113m, bill.PCompDesignAMT);
            Assert.Equal(158m, bill.TCompDesignAMT);
            Assert.Equal(45m, bill.CompDesignAMT);
            Assert.Equal(119m, bill.PCompAMT);
            Assert.Equal(167m, bill.TCompAMT);
            Assert.Equal(48m, bill.CompAMT);
            Assert.Equal(42m, bill.LostQuantity);
            Assert.Equal(94m, bill.LostAMT);
        }

        [Fact]
        public void SectBillInfoPricesBySessionAndRoundsContractAtStaticPrecision()
        {
            SectBillInfo.ContractAMTPrecision = 1;
            // Here the session code is set on the instance, while only the precision is static.
            SectBillInfo bill = new SectBillInfo();
            bill.ContractQuantity = 10.25m;
            bill.ItemPrice = 3;
            bill.TempPrice = 8;
            bill.OfficialSessionCode = 4;
            bill.SessionCode = 3;

            // The contract amount uses the set price 3, not the temp 8: 10.25 × 3 = 30.75 → 30.8
            // at one place. Writing it back leaves ContractQuantity unchanged.
            Assert.Equal(30.8m, bill.ContractAMT);
            bill.ContractAMT = 30.8m;
            Assert.Equal(10.25m, bill.ContractQuantity);
            Assert.Equal(30.8m, bill.ContractAMT);
            Assert.Equal(8m, bill.ItemPrice);
            Assert.Equal(8m, bill.PreItemPrice);
            Assert.Equal(3m, bill.ContractPrice);
            Assert.Equal(0m, bill.NewPrice);

            // Before the official session, IsNewPrice makes ContractPrice 0 and NewPrice stays 0.
            // At session 4, price 3 shows as ItemPrice and NewPrice while PreItemPrice keeps the
            // temp 8.
            bill.IsNewPrice = true;
            Assert.Equal(0m, bill.ContractPrice);
            Assert.Equal(0m, bill.NewPrice);
            bill.SessionCode = 4;
            Assert.Equal(3m, bill.ItemPrice);
            Assert.Equal(8m, bill.PreItemPrice);
            Assert.Equal(3m, bill.NewPrice);
        }
    }
}
