/*
 * LINQ to SQL row class for main.OrdersWithoutThumbnail that carries one order's details and its
 * printer settings. Each mapped property keeps its value in the private field named in its Column
 * attribute. When a property is set to a different value, it runs the same sequence: the partial
 * changing hook, PropertyChanging, the assignment, PropertyChanged with the property's name, then
 * the partial changed hook. PrinterFormatStr is the one unmapped member and is built from Printer
 * and PrintFormat.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace IdPhotos.Statistics
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="main.OrdersWithoutThumbnail")]
	public partial class OrdersWithoutThumbnails : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// One shared args object with an empty name is reused for every PropertyChanging event, so
		/// listeners learn that the object is changing but not which property.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs("");
		
		private int _Count;
		
		private System.DateTime _CreateDate;
		
		private string _CustomerName;
		
		private int _HeadsCount;
		
		private System.Nullable<int> _ID;
		
		private string _IDDocumentName;
		
		private int _OrderTypeID;
		
		private string _Printer;
		
		private string _PrintFormat;
		
		/// <summary>
		/// As on the other columns, AutoSync.Never means LINQ to SQL does not read the value back
		/// after insert or update; CanBeNull=false marks the column as not nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", Name="Count", DbType="INT", AutoSync=AutoSync.Never, CanBeNull=false)]
		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				// An equal value returns early and fires no hook or event; PropertyChanging is
				// raised before the field changes, so a change tracker can still read the old
				// value.
				if ((this._Count != value))
				{
                    this.OnCountChanging(value);
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged("Count");
					this.OnCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", Name="CreateDate", DbType="datetime", AutoSync=AutoSync.Never, CanBeNull=false)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value that differs just in Kind
				// counts as unchanged.
				if ((this._CreateDate != value))
				{
                    this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", Name="CustomerName", DbType="TEXT", AutoSync=AutoSync.Never, CanBeNull=false)]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				// String != compares text, so assigning an equal string held in another instance
				// fires nothing.
				if ((this._CustomerName != value))
				{
                    this.OnCustomerNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
					this.OnCustomerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeadsCount", Name="HeadsCount", DbType="INT", AutoSync=AutoSync.Never, CanBeNull=false)]
		public int HeadsCount
		{
			get
			{
				return this._HeadsCount;
			}
			set
			{
				if ((this._HeadsCount != value))
				{
                    this.OnHeadsCountChanging(value);
					this.SendPropertyChanging();
					this._HeadsCount = value;
					this.SendPropertyChanged("HeadsCount");
					this.OnHeadsCountChanged();
				}
			}
		}
		
		/// <summary>
		/// The primary key: a DataContext that tracks objects uses it for identity, so rows with
		/// the same ID resolve to one object. It is nullable and, unlike most columns here, has no
		/// CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", Name="ID", DbType="INT", IsPrimaryKey=true, AutoSync=AutoSync.Never)]
		public System.Nullable<int> ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Lifted comparison: going from null to a number counts as a change, while null to
				// null does not.
				if ((this._ID != value))
				{
                    this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The property is IDDocumentName but the column is IdDocumentName; SQL uses the Name given
		/// in the attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDocumentName", Name="IdDocumentName", DbType="TEXT", AutoSync=AutoSync.Never, CanBeNull=false)]
		public string IDDocumentName
		{
			get
			{
				return this._IDDocumentName;
			}
			set
			{
				if ((this._IDDocumentName != value))
				{
                    this.OnIDDocumentNameChanging(value);
					this.SendPropertyChanging();
					this._IDDocumentName = value;
					this.SendPropertyChanged("IDDocumentName");
					this.OnIDDocumentNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTypeID", Name="OrderTypeID", DbType="INT", AutoSync=AutoSync.Never, CanBeNull=false)]
		public int OrderTypeID
		{
			get
			{
				return this._OrderTypeID;
			}
			set
			{
				if ((this._OrderTypeID != value))
				{
                    this.OnOrderTypeIDChanging(value);
					this.SendPropertyChanging();
					this._OrderTypeID = value;
					this.SendPropertyChanged("OrderTypeID");
					this.OnOrderTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Neither this nor PrintFormat has CanBeNull=false, so either can be null, which
		/// PrinterFormatStr checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Printer", Name="Printer", DbType="TEXT", AutoSync=AutoSync.Never)]
		public string Printer
		{
			get
			{
				return this._Printer;
			}
			set
			{
				if ((this._Printer != value))
				{
                    this.OnPrinterChanging(value);
					this.SendPropertyChanging();
					this._Printer = value;
					this.SendPropertyChanged("Printer");
					this.OnPrinterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintFormat", Name="PrintFormat", DbType="TEXT", AutoSync=AutoSync.Never)]
		public string PrintFormat
		{
			get
			{
				return this._PrintFormat;
			}
			set
			{
				if ((this._PrintFormat != value))
				{
                    this.OnPrintFormatChanging(value);
					this.SendPropertyChanging();
					this._PrintFormat = value;
					this.SendPropertyChanged("PrintFormat");
					this.OnPrintFormatChanged();
				}
			}
		}

        /// <summary>
        /// PrintFormat 和 Printer 的字符串 用"-"分割
        /// </summary>
        public string PrinterFormatStr
        {
            get
            {
                // Null, empty or whitespace on either side gives an empty string instead of a half
                // value such as "P1-"; otherwise Printer "P1" and PrintFormat "A4" give "P1-A4".
                // With no Column attribute it is unmapped and rebuilt on each read.
                if (string.IsNullOrWhiteSpace(this.Printer) || string.IsNullOrWhiteSpace(this.PrintFormat))
                {
                    return string.Empty;
                }

                return this.Printer + "-" + this.PrintFormat;
            }
        }

        #region 可扩展性方法定义
    /// <summary>
    /// Hooks another part of this partial class may implement: the setters call each Changing hook
    /// with the new value before the change and each Changed hook after it. A hook with no
    /// implementation does nothing.
    /// </summary>
    partial void OnCountChanging(int value);
    partial void OnCountChanged();
    partial void OnCreateDateChanging(global::System.DateTime value);
    partial void OnCreateDateChanged();
    partial void OnCustomerNameChanging(string value);
    partial void OnCustomerNameChanged();
    partial void OnHeadsCountChanging(int value);
    partial void OnHeadsCountChanged();
    partial void OnIDChanging(global::System.Nullable<int> value);
    partial void OnIDChanged();
    partial void OnIDDocumentNameChanging(string value);
    partial void OnIDDocumentNameChanged();
    partial void OnOrderTypeIDChanging(int value);
    partial void OnOrderTypeIDChanged();
    partial void OnPrinterChanging(string value);
    partial void OnPrinterChanged();
    partial void OnPrintFormatChanging(string value);
    partial void OnPrintFormatChanged();
    #endregion
    
		
		/// <summary>
		/// Raises PropertyChanging only when there is a subscriber, and always passes the shared
		/// empty args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		
		/// <summary>
		/// Builds new args on each call with the name the setter passes, which must match the
		/// property name for bindings to pick it up.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
