/*
 * Describes one change-order line against a list item, with a quantity and a unit price from which
 * amounts are derived on read. The quantity is split by sign into increase and decrease views, and
 * the price is reported as a contract price or a new price depending on IsNewPrice. Completion is
 * split into a previous part and a current part. Whatever the total completed quantity and amount
 * do not cover is reported as lost.
 */
using System;

namespace Obvotra.RoadPay.Entitys.AccountEntitys
{
	[Serializable]
	public class AltCompAccountBill
	{
		private string _altMainNo;		
		private string _altCode;		
		private string _reason;			
		private string _processCardNo;	
		private string _monitPicket;	
		private string _enginePrj;		
		private string _listNo;			
		private decimal _quantity = 0; 
		
		private string _listCode;	
		private string _listName;		
		private string _itemUnit;		
		private decimal _itemPrice;	
		private bool _isNewPrice;
		private string _partNo;

		public string AltMainNo
		{
			get{ return _altMainNo; }
			set{ _altMainNo = value; }
		}

		public string AltCode
		{
			get{ return _altCode; }
			set{ _altCode = value; }
		}

		public string Reason
		{
			get{ return _reason; }
			set{ _reason = value; }
		}

		public string ProcessCardNo
		{
			get{ return _processCardNo; }
			set{ _processCardNo = value; }
		}

		public string MonitPicket
		{
			get{ return _monitPicket; }
			set{ _monitPicket = value; }
		}

		public string EnginePrj
		{
			get{ return _enginePrj; }
			set{ _enginePrj = value; }
		}

		public string ListNo
		{
			get{ return _listNo; }
			set{ _listNo = value; }
		}

		public decimal Quantity
		{
			get{ return _quantity; }
			set{ _quantity = value; }
		}

		/// <summary>
		/// Rounding is applied to the product, so a negative quantity gives a negative amount.
		/// </summary>
		public decimal AMT
		{
			get{ return Util.Calculate.Round(_quantity * _itemPrice); }
		}


		public string ListCode
		{
			get{ return _listCode; }
			set{ _listCode = value; }
		}

		public string ListName
		{
			get{ return _listName; }
			set{ _listName = value; }
		}


		public string ItemUnit
		{
			get{ return _itemUnit; }
			set{ _itemUnit = value; }
		}

		public decimal ItemPrice
		{
			get{ return _itemPrice; }
			set{ _itemPrice = value; }
		}


		public bool IsNewPrice
		{
			get{ return _isNewPrice; }
			set{ _isNewPrice = value; }
		}


		public decimal ContractPrice
		{
			get
			{
				// ContractPrice and NewPrice exclude each other: one of them returns _itemPrice
				// and the other returns 0.
				if(!IsNewPrice)  return _itemPrice;
				else return 0;
			}
		}

		public decimal NewPrice
		{
			get
			{
				if(IsNewPrice) return _itemPrice;	
				else		   return 0;
			}
		}

		public decimal IncreaseQuantity
		{
			get
			{
				// Zero counts as an increase. Example: a quantity of -4 gives IncreaseQuantity 0
				// and DecreaseQuantity -4, so the decrease keeps its minus sign.
				if(_quantity >= 0) return _quantity;
				else               return 0;
			}
		}

		public decimal DecreaseQuantity
		{
			get
			{
				if(_quantity < 0) return _quantity;
				else return 0;
			}
		}


		public decimal IncreaseAMT
		{
			get
			{
				if(_quantity >= 0) return Util.Calculate.Round(_itemPrice*_quantity);
				else return 0;
			}
		}

		public decimal DecreaseAMT
		{
			get
			{
				// Because the quantity is negative here, this amount is negative or zero.
				if(_quantity < 0) return Util.Calculate.Round(_itemPrice*_quantity);
				else  return 0;
			}
		}

		public string PartNo
		{
			get{ return _partNo; }
			set{ _partNo = value; }
		}


		private decimal _pCompQuantity=0;
		private decimal _compQuantity=0;
		public decimal PCompQuantity
		{
			get{ return _pCompQuantity; }
			set{ _pCompQuantity = value; }
		}

		public decimal PCompAMT
		{
			get{ return Util.Calculate.Round(_pCompQuantity * _itemPrice);}
		}

		public decimal CompQuantity
		{
			get{ return _compQuantity; }
			set{ _compQuantity = value; }
		}

		public decimal CompAMT
		{
			// The current amount is the difference of two rounded amounts rather than a rounded
			// current quantity times price, so PCompAMT + CompAMT always equals TCompAMT exactly.
			get{ return TCompAMT - PCompAMT; }
		}

		public decimal TCompQuantity
		{
			get{ return _pCompQuantity + _compQuantity; }
		}

		public decimal TCompAMT
		{
			get{ return Util.Calculate.Round(TCompQuantity * _itemPrice); }

		}

		public decimal LostQuantity
		{
			// Example: a quantity of 10 with 3 previously completed and 2 now completed gives a
			// total of 5, leaving 5 lost.
			get{ return _quantity - TCompQuantity; }
		}

		public decimal LostAMT
		{
			// Both amounts are already rounded, so LostAMT is the exact difference between them.
			get{ return AMT - TCompAMT; }
		}
	}
}
