/*
 * Holds one bill line item: its descriptive text, a unit price and a set of quantity parts, from
 * which every amount is worked out on each read. Each amount multiplies a quantity by the unit
 * price and passes the product once through Util.Calculate.Round; nothing derived is stored.
 * DesignQuantity sums the original, additional and cleared parts, and TotalQuantity adds the
 * bargain, change, abandon and water-destroy parts to it. So setting any one part changes the
 * totals and amounts that depend on it.
 */
using System;
using Obvotra.RoadPay.PayDefine;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
	[Serializable]
	public class AttrBill : IAccountQuantity,IPartBillFlag
	{
		private string _ListNo;									//清单编号
		private string _ChapterNo;
		private string _ListCode;
		private string _ListName;
		private string _ItemUnit;
		private string _PartNo;
		private string _PartName;
		private string _MonitPicket;
		public string ChapterNo{get{return _ChapterNo;}set{_ChapterNo = value;}}	//章节号
		public string ListCode{get{return _ListCode;}set{_ListCode = value;}}		//细目号
		public string ListName{get{return _ListName;}set{_ListName = value;}}		//细目名称
		public string ItemUnit{get{return _ItemUnit;}set{_ItemUnit = value;}}		//细目单位
		public decimal ItemPrice{get{return _ItemPrice;}set{_ItemPrice = value;}}		//细目单价
		public string PartNo{get{return _PartNo;}set{_PartNo = value;}}				//分项代码
		public string PartName{get{return _PartName;}set{_PartName = value;}}	   //分项  
		public string MonitPicket{get{return _MonitPicket;}set{_MonitPicket = value;}}

		public string ListNo{get{return _ListNo;}set{_ListNo = value;}}
		#region 计算属性
		/// <summary>
		/// The product is rounded as a whole, after multiplying, so the parts are never rounded on
		/// their own.
		/// </summary>
		public decimal DesignAMT{get{return Util.Calculate.Round(DesignQuantity*_ItemPrice);}}
		public decimal BargainAMT{get{return Util.Calculate.Round(_BargainQuantity*_ItemPrice);}}
		public decimal ChangeAMT{get{return Util.Calculate.Round(_ChangeQuantity*_ItemPrice);}}
		public decimal AbandonAMT{get{return Util.Calculate.Round(_AbandonQuantity*_ItemPrice);}}
		public decimal WaterDestroyAMT{get{return Util.Calculate.Round(_WaterDestroyQuantity*_ItemPrice);}}
		public decimal TotalAMT{get{return Util.Calculate.Round(TotalQuantity*_ItemPrice);}}
		#endregion

		#region IAccountQuantity 成员
		/// <summary>
		/// ContractQuantity is stored and returned but takes no part in any total or amount in this
		/// class.
		/// </summary>
		public decimal ContractQuantity
		{
			get{ return _ContractQuantity;}
			set{ _ContractQuantity = value; }
		}
		public decimal OrginQuantity
		{
			get{ return _OrginQuantity;}
			set{ _OrginQuantity = value; }
		}
		public decimal AdditionalQuantity
		{
			get{ return _AdditionalQuantity;}
			set{ _AdditionalQuantity = value; }
		}
		public decimal ClearQuantity
		{
			get{ return _ClearQuantity;}
			set{ _ClearQuantity = value; }
		}
		
		public decimal DesignQuantity
		{
			// Example: original 10, additional 2 and cleared -1 give a design quantity of 11.
			get{ return _OrginQuantity + _AdditionalQuantity + _ClearQuantity; }
		}
		public decimal BargainQuantity
		{
			get{ return _BargainQuantity;}
			set{ _BargainQuantity = value; }
		}
		public decimal ChangeQuantity
		{
			get{ return _ChangeQuantity;}
			set{ _ChangeQuantity = value; }
		}
		public decimal AbandonQuantity
		{
			get{ return _AbandonQuantity;}
			set{ _AbandonQuantity = value; }
		}
		public decimal WaterDestroyQuantity
		{
			get{ return _WaterDestroyQuantity;}
			set{ _WaterDestroyQuantity = value; }
		}
		public decimal TotalQuantity
		{
			// Continuing the design example of 11, a bargain quantity of 3 with the other parts at
			// zero gives a total of 14.
			get{ return DesignQuantity + _BargainQuantity + _ChangeQuantity +_AbandonQuantity + _WaterDestroyQuantity;}
			// The setter drops the value, so TotalQuantity always reflects the stored parts.
			set{}
		}


		#endregion

		/// <summary>
		/// With the price at its default of zero, every amount above reads as zero until ItemPrice
		/// is set.
		/// </summary>
		private decimal _ItemPrice=0;
		private decimal _ContractQuantity=0;
		private decimal _OrginQuantity=0;
		private decimal _AdditionalQuantity=0;
		private decimal _ClearQuantity=0;
		private decimal _BargainQuantity=0;
		private decimal _ChangeQuantity=0;
		private decimal _AbandonQuantity=0;
		private decimal _WaterDestroyQuantity=0;
		private string _BillItemNo;
		
		public string BillItemNo{get{return _BillItemNo;}set{_BillItemNo=value;}}
	
	}
}
