/*
 * A serializable record of one clearance entry: key, order code, date, item code and cleared
 * quantity. The strings start as null and the quantity starts at zero.
 */
using System;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
	[Serializable]
	public class ClearQuantityData
	{
		public ClearQuantityData(){}

		#region 定义的变量（不包括属性和方法）

		private string clearID = null;
		private string orderNo = null;
		/// <summary>
		/// The date is kept as text and is neither parsed nor validated here.
		/// </summary>
		private string clearDate = null;
		private string billItemNo = null;

		private decimal clearQuantity = 0;

		#endregion

		#region 属性字段

		///Description:主键，
		public string ClearID
		{
			get{ return clearID; }
			set{ clearID = value; }
		}
   
		///Description:变更令代码，                             
		public string OrderNo
		{
			get{ return orderNo; }
			set{ orderNo = value; }
		}

		///Description:清理日期，              

		public string ClearDate
		{
			get{ return clearDate; }
			set{ clearDate = value; }
		}

		///Description:分项编码

		public string BillItemNo
		{
			get{ return billItemNo; }
			set{ billItemNo = value; }
		}

		///Description:清理数量，                                
		public decimal ClearQuantity
		{
			get{ return clearQuantity; }
			set{ clearQuantity = value; }
		}


		#endregion
	}
}
