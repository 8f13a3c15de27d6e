/*
 * A serializable bill item for one section of works that holds quantities by category, prices,
 * stake bounds and remarks, and derives totals and money amounts from them. Quantities fall into
 * design, bargain, change, abandon and water-destroy categories, each stored as planned,
 * previous-period measured (PComp) and current-period measured (Comp) values. The price used for
 * amounts depends on the static SessionCode compared with each item's OfficialSessionCode, so that
 * static value and the three static precisions must be set before any amount is read. Because
 * those values are static, changing one affects every instance at once.
 */
using System;
using Obvotra.RoadPay.PayDefine;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
	/// <summary>
	/// 分部分项工程工程量
	/// </summary>
	[Serializable]
	public class AttrPartBill : ItemTypeBase, IAccountQuantity,IPartBillFlag
	{

		/// <summary>
		/// Static and shared by all instances; no amount property in this class reads it.
		/// </summary>
		public  static int ContractAMTPrecision
		{
			get { return _ContractAMTPrecision; }
			set { _ContractAMTPrecision = value; }
		}
		/// <summary>
		/// Rounding precision for every cumulative (TComp) and previous-period (PComp) amount, and
		/// so also for the current-period amounts derived from them.
		/// </summary>
		public  static int CompAMTPrecision
		{
			get { return _CompAMTPrecision; }
			set { _CompAMTPrecision = value; }
		}
		/// <summary>
		/// Rounding precision for the planned amounts: design, bargain, change, abandon,
		/// water-destroy, total and change-bargain.
		/// </summary>
		public  static int AccountAMTPrecision
		{
			get { return _AccountAMTPrecision; }
			set { _AccountAMTPrecision = value; }
		}
		private static int _ContractAMTPrecision = 0;
		private static int _CompAMTPrecision = 0;
		private static int _AccountAMTPrecision=0;

		private string _ChapterNo;
		private string _PartNo;
		private string _PartName;
		private string _MonitPicket;
		private string _ListNo;

		public string ChapterNo{get{return _ChapterNo;}set{_ChapterNo = value;}}	//章节号
		public string PartNo{get{return _PartNo;}set{_PartNo = value;}}				//分项代码
		public string PartName{get{return _PartName;}set{_PartName = value;}}	   //名称 
		public string MonitPicket{get{return _MonitPicket;}set{_MonitPicket = value;}}
		public string ListNo{get{return _ListNo;}set{_ListNo = value;}}

		#region 工程量
		private decimal _OrginQuantity=0;
		private decimal _ClearQuantity=0;
		private decimal _AdditionalQuantity=0;

		public decimal OrginQuantity
		{
			get{ return _OrginQuantity;}
			set{ _OrginQuantity = value;}
		}
		public decimal ClearQuantity
		{
			get{ return _ClearQuantity;}
			set{ _ClearQuantity = value;}
		}

		/// <summary>
		/// Adds only the original and clear quantities; DesignQuantity also includes the additional
		/// quantity. With original 100 and clear -10 this gives 90.
		/// </summary>
		public decimal AdjustQuantity
		{
			get{ return _OrginQuantity + _ClearQuantity; }
		}

		public decimal AdditionalQuantity
		{
			get{ return _AdditionalQuantity;}
			set{ _AdditionalQuantity =value;} 
		}

		
		/// <summary>
		/// Reads the change and abandon fields declared in the Quantity region below.
		/// </summary>
		public decimal ChangeAbandonQuantity
		{
			get{ return _ChangeQuantity + _AbandonQuantity;}
		} 

		/// <summary>
		/// Total planned quantity minus cumulative measured quantity across all five categories.
		/// With a total of 120 and 80 previous plus 30 current measured, it is 10. It goes negative
		/// when measurement exceeds the plan.
		/// </summary>
		public decimal LostQuantity
		{
			get{ return TotalQuantity - TCompQuantity; }
		}

		/// <summary>
		/// The difference of two separately rounded amounts that use different precisions (account
		/// and comp), so it can differ slightly from LostQuantity times ItemPrice.
		/// </summary>
		public decimal LostAMT
		{
			get{ return TotalAMT - TCompAMT;}
		}
		
		#endregion

		#region 备注

		private string _Remarks;
		private string _DesignPicNo;
		private string _AltReason=null;
		private string _AltCodes=null;

		public string Remarks
		{
			get{ return _Remarks;}
			set{ _Remarks = value; }
		} //备注

		public string DesignPicNo
		{
			get{ return _DesignPicNo;}
			set{ _DesignPicNo = value;}
		}

		public string AltReason
		{
			get{ return _AltReason;}
			set{ _AltReason = value;}
		}
		public string AltCodes
		{
			get{ return _AltCodes; }
			set{ _AltCodes = value; }
		}
		#endregion

		#region 桩号
		/// <summary>
		/// Stake bounds start at -1 rather than 0 until they are assigned.
		/// </summary>
		private decimal _StartPile=-1;
		private decimal _EndPile=-1;
		private string _StartSpecifiers=null;
		private string _EndSpecifiers=null;

		public decimal StartPile
		{
			get{ return _StartPile;}
			set{ _StartPile = value;}
		}
		public decimal EndPile
		{
			get{ return _EndPile;}
			set{ _EndPile = value;}
		}
		public string StartSpecifiers
		{
			get{ return _StartSpecifiers;}
			set{ _StartSpecifiers = value;}
		}
		public string EndSpecifiers
		{
			get{ return _EndSpecifiers;}
			set{ _EndSpecifiers = value;}
		}

		#endregion

		#region ItemPrice

		/// <summary>
		/// Raw stored price; the ItemPrice getter may return TempPrice instead, but ContractPrice
		/// and NewPrice read this field directly.
		/// </summary>
		private decimal _ItemPrice;
		private bool _IsNewPrice;
		public bool IsNewPrice
		{
			get{ return _IsNewPrice;}
			set{ _IsNewPrice = value; }
		}

		private bool _IsTemp=false;
		public bool IsTemp
		{
			get{ return _IsTemp;}
			set{ _IsTemp=value;}
		}

		private decimal _TempPrice=0;

		/// <summary>
		/// 单价
		/// </summary>
		public decimal ItemPrice
		{
			get
			{
				decimal price = _ItemPrice;

				// && binds tighter than ||, so this is price==0 || (session before official &&
				// temp nonzero). A zero stored price always falls back to _TempPrice, even when
				// that is zero. With stored 50, temp 45 and official 5, session 4 gives 45 and
				// session 5 gives 50. With both codes left at -1 the comparison is false.
				if(price==0 || _SessionCode<_OfficialSessionCode && _TempPrice!=0)
					price = _TempPrice;

				return price;
			}//细目单价
			set{_ItemPrice = value;}		
		}

		/// <summary>
		/// 上期单价
		/// </summary>
		public decimal PreItemPrice
		{
			get
			{
				decimal price = _ItemPrice;

				// Evaluates the temp-price rule as of the previous session (SessionCode - 1) and
				// has no zero-price fallback. With official 5, session 5 and temp 45, this returns
				// 45 while ItemPrice returns 50, so previous-period amounts stay at the temp
				// price.
				if(_SessionCode - 1<_OfficialSessionCode && _TempPrice!=0)
					price = _TempPrice;

				return price;
			}
		}


		/// <summary>
		/// 合同单价
		/// </summary>
		public decimal ContractPrice
		{
			get
			{
				// New-price items report 0 so that only priced-at-contract items carry a contract
				// price.
				if(_IsNewPrice)  
					return 0;

				return _ItemPrice;
			}
		}


		/// <summary>
		/// 变更新单价
		/// </summary>
		public decimal NewPrice
		{
			get
			{
				// A non-temporary new price is returned at once. A temporary one appears only when
				// the session has reached the official session: with official 5, session 4 gives 0
				// and session 5 gives the stored price.
				if(_IsNewPrice && !_IsTemp)
					return _ItemPrice;
				else if(_IsNewPrice && _SessionCode>=_OfficialSessionCode)
					return _ItemPrice;
				else	   
					return 0;
			}
		}

		/// <summary>
		/// 暂定单价
		/// </summary>
		public decimal TempPrice
		{
			get{ return _TempPrice; }
			set{ _TempPrice = value; }
		}

		/// <summary>
		/// 确认单价的期数
		/// </summary>
		private int _OfficialSessionCode=-1;
		/// <summary>
		/// Per-item session in which the price becomes official, compared against the static
		/// SessionCode. The default -1 means any session of 0 or more counts as reached.
		/// </summary>
		public int OfficialSessionCode
		{
			get{ return _OfficialSessionCode;}
			set{ _OfficialSessionCode = value; }
		}

		/// <summary>
		/// Static, so one current session applies to every item. Assign it before reading
		/// ItemPrice, PreItemPrice, NewPrice or any amount.
		/// </summary>
		private static int _SessionCode=-1;
		public static int SessionCode
		{
			get{ return _SessionCode; }
			set{ _SessionCode = value;}
		}

		#endregion

		#region 工程量Quantity
		
		private decimal _ContractQuantity=0;
		private decimal _BargainQuantity=0;
		public	 decimal ContractQuantity
		{
			get{ return _ContractQuantity;}
			set{ _ContractQuantity = value; }
		}
		/// <summary>
		/// Original + clear + additional; with 100, -10 and 5 this gives 95.
		/// </summary>
		public decimal DesignQuantity
		{
			get{ return _OrginQuantity + _ClearQuantity + _AdditionalQuantity; }
		}
		public decimal BargainQuantity
		{
			get{ return _BargainQuantity;}
			set{ _BargainQuantity = value; }
		}
		private decimal _ChangeQuantity=0;
		public decimal ChangeQuantity
		{
			get{ return _ChangeQuantity;}
			set{ _ChangeQuantity = value; }
		}
		private decimal _AbandonQuantity=0;
		public decimal AbandonQuantity
		{
			get{ return _AbandonQuantity;}
			set{ _AbandonQuantity = value; }
		}
		private decimal _WaterDestroyQuantity=0;
		public decimal WaterDestroyQuantity
		{
			get{ return _WaterDestroyQuantity;}
			set{ _WaterDestroyQuantity = value; }
		}
		/// <summary>
		/// The setter ignores the assigned value; the total is always recomputed from the design
		/// quantity plus the four other stored categories.
		/// </summary>
		public decimal TotalQuantity
		{
			get{ return DesignQuantity + _BargainQuantity + _ChangeQuantity +_AbandonQuantity + _WaterDestroyQuantity;}
			set{}
		}

		/// <summary>
		/// Sums the raw bargain and change quantities; ChangeBargainAMT rounds this sum once,
		/// unlike ChangeAbandonAMT, which adds two separately rounded amounts.
		/// </summary>
		public decimal ChangeBargainQuantity
		{
			get{ return _BargainQuantity + _ChangeQuantity; }
		}



		//计量
		private decimal _PCompDesignQuantity=0;
		private decimal _PCompBargainQuantity=0;
		private decimal _PCompChangeQuantity=0;
		private decimal _PCompAbandonQuantity=0;
		private decimal _PCompWaterDestroyQuantity=0;

		/// <summary>
		/// Current-period counterparts of the PComp fields above; each T-prefixed property below
		/// adds the Comp and PComp value of one category to give the cumulative measured quantity.
		/// </summary>
		private decimal _CompDesignQuantity=0;
		private decimal _CompBargainQuantity=0;
		private decimal _CompChangeQuantity=0;
		private decimal _CompAbandonQuantity=0;
		private decimal _CompWaterDestroyQuantity=0;

		/// <summary>
		/// 本期计量
		/// </summary>
		public decimal CompDesignQuantity
		{
			get{ return _CompDesignQuantity;  }
			set{ _CompDesignQuantity = value; }
		}
		public decimal CompBargainQuantity
		{
			get{ return _CompBargainQuantity; }
			set{ _CompBargainQuantity = value;}
		}
		public decimal CompChangeQuantity
		{
			get{ return _CompChangeQuantity;  }
			set{ _CompChangeQuantity = value; }
		}
		public decimal CompAbandonQuantity
		{
			get{ return _CompAbandonQuantity; }
			set{ _CompAbandonQuantity = value; }
		}
		public decimal CompWaterDestroyQuantity
		{
			get{ return _CompWaterDestroyQuantity; }
			set{ _CompWaterDestroyQuantity = value; }
		}



		/// <summary>
		/// 上期计量 
		/// </summary>
		public decimal PCompDesignQuantity
		{
			get{ return _PCompDesignQuantity; }
			set{ _PCompDesignQuantity =value; }
		}
		public decimal PCompBargainQuantity
		{
			get{ return _PCompBargainQuantity; }
			set{ _PCompBargainQuantity = value; }
		}
		public decimal PCompChangeQuantity
		{
			get{ return _PCompChangeQuantity; }
			set{ _PCompChangeQuantity = value; }
		}
		public decimal PCompAbandonQuantity
		{
			get{ return _PCompAbandonQuantity; }
			set{ _PCompAbandonQuantity = value; }
		}
		public decimal PCompWaterDestroyQuantity
		{
			get{ return _PCompWaterDestroyQuantity; }
			set{ _PCompWaterDestroyQuantity = value; }
		}


		/// <summary>
		///  本期及上期计量
		/// </summary>
		public decimal TCompWaterDestroyQuantity
		{
			get{ return _CompWaterDestroyQuantity + _PCompWaterDestroyQuantity; }
		}
		public decimal TCompAbandonQuantity
		{
			get{ return _CompAbandonQuantity + _PCompAbandonQuantity; }
		}
		public decimal TCompBargainQuantity
		{
			get{ return _CompBargainQuantity + _PCompBargainQuantity; }
		}
		public decimal TCompChangeQuantity
		{
			get{ return _CompChangeQuantity + _PCompChangeQuantity; }
		}
		public decimal TCompDesignQuantity
		{
			get{ return _CompDesignQuantity + _PCompDesignQuantity; }
		}


		/// <summary>
		/// Equals the sum of the five T-category quantities, because it adds two five-term sums.
		/// </summary>
		public decimal TCompQuantity
		{
			get{ return PCompQuantity + CompQuantity; }
		}
		public decimal PCompQuantity
		{
			get
			{
				return _PCompDesignQuantity + 
					   _PCompBargainQuantity + 
					   _PCompChangeQuantity +
					   _PCompAbandonQuantity +
					   _PCompWaterDestroyQuantity;
			}
		}
		public decimal CompQuantity
		{
			get
			{
				return _CompDesignQuantity + 
					   _CompBargainQuantity + 
					   _CompChangeQuantity + 
					   _CompAbandonQuantity + 
					   _CompWaterDestroyQuantity;
			}
		}

		
		#endregion

		private string _BillItemNo;
		public string BillItemNo{get{return _BillItemNo;}set{_BillItemNo=value;}}
		


		#region 金额计算属性

		/// <summary>
		/// Each planned amount is the quantity times ItemPrice, rounded on its own, so the category
		/// amounts may not add up exactly to TotalAMT.
		/// </summary>
		public decimal DesignAMT{get{return Util.Calculate.Round(DesignQuantity*ItemPrice,_AccountAMTPrecision);}}
		public decimal BargainAMT{get{return Util.Calculate.Round(_BargainQuantity*ItemPrice,_AccountAMTPrecision);}}
		public decimal ChangeAMT{get{return Util.Calculate.Round(_ChangeQuantity*ItemPrice,_AccountAMTPrecision);}}
		public decimal AbandonAMT{get{return Util.Calculate.Round(_AbandonQuantity*ItemPrice,_AccountAMTPrecision);}}
		public decimal ChangeAbandonAMT{get{return ChangeAMT + AbandonAMT;}}
		public decimal WaterDestroyAMT{get{return Util.Calculate.Round(_WaterDestroyQuantity*ItemPrice,_AccountAMTPrecision);}}
		public decimal TotalAMT{get{return Util.Calculate.Round(TotalQuantity*ItemPrice,_AccountAMTPrecision);}}
		public decimal ChangeBargainAMT{get{return Util.Calculate.Round(ChangeBargainQuantity * ItemPrice,_AccountAMTPrecision);}}

		/// <summary>
		/// Cumulative measured amounts are all priced at the current ItemPrice, including the
		/// previously measured part.
		/// </summary>
		public decimal TCompDesignAMT{get{return Util.Calculate.Round(TCompDesignQuantity*ItemPrice,_CompAMTPrecision);}}
		public decimal TCompBargainAMT{get{return Util.Calculate.Round(TCompBargainQuantity*ItemPrice,_CompAMTPrecision);}}
		public decimal TCompChangeAMT{get{return Util.Calculate.Round(TCompChangeQuantity*ItemPrice,_CompAMTPrecision);}}
		public decimal TCompAbandonAMT{get{return Util.Calculate.Round(TCompAbandonQuantity*ItemPrice,_CompAMTPrecision);}}
		public decimal TCompWaterDestroyAMT{get{return Util.Calculate.Round(TCompWaterDestroyQuantity*ItemPrice,_CompAMTPrecision);}}
		public decimal TCompAMT{get{return Util.Calculate.Round(TCompQuantity*ItemPrice,_CompAMTPrecision);}}

		/// <summary>
		/// Previous-period amounts use PreItemPrice, so they can differ from the same quantities
		/// priced at the current ItemPrice.
		/// </summary>
		public decimal PCompDesignAMT{get{return Util.Calculate.Round(_PCompDesignQuantity*PreItemPrice,_CompAMTPrecision);}}
		public decimal PCompBargainAMT{get{return Util.Calculate.Round(_PCompBargainQuantity*PreItemPrice,_CompAMTPrecision);}}
		public decimal PCompChangeAMT{get{return Util.Calculate.Round(_PCompChangeQuantity*PreItemPrice,_CompAMTPrecision);}}
		public decimal PCompAbandonAMT{get{return Util.Calculate.Round(_PCompAbandonQuantity*PreItemPrice,_CompAMTPrecision);}}
		public decimal PCompWaterDestroyAMT{get{return Util.Calculate.Round(_PCompWaterDestroyQuantity*PreItemPrice,_CompAMTPrecision);}}
		public decimal PCompAMT{get{return Util.Calculate.Round(PCompQuantity*PreItemPrice,_CompAMTPrecision);}}

		/// <summary>
		/// Current-period amounts are cumulative minus previous rather than current quantity times
		/// price, so any price change lands in the current period. With 10 units previously at 45
		/// (450) and 5 more now at a price of 50, the cumulative amount is 750 and CompAMT is 300,
		/// not 250.
		/// </summary>
		public decimal CompDesignAMT{get{return TCompDesignAMT - PCompDesignAMT;}}
		public decimal CompBargainAMT{get{return TCompBargainAMT - PCompBargainAMT;}}
		public decimal CompChangeAMT{get{return TCompChangeAMT - PCompChangeAMT;}}
		public decimal CompAbandonAMT{get{return TCompAbandonAMT - PCompAbandonAMT;}}
		public decimal CompWaterDestroyAMT{get{return TCompWaterDestroyAMT - PCompWaterDestroyAMT;}}
		public decimal CompAMT{get{return TCompAMT - PCompAMT;}}




		#endregion


	}
}
