/*
 * Maps rows of the dbo.T_ECQS_Upload_Log table for LINQ to SQL. Each column has a private field
 * and a property whose setter fires PropertyChanging and PropertyChanged only when the value
 * differs. Optional partial hooks run on both sides of the write. ID is an identity key filled by
 * the database on insert. FromNo and PurposeName must not be null, and UploadTime is the only
 * nullable value-type column.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Platform.ECQS
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_ECQS_Upload_Log")]
	public partial class T_ECQS_Upload_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging event, so
		/// handlers can't tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Spelled FromNo here and held in VarChar(20), so values longer than 20 characters won't
		/// fit the column.
		/// </summary>
		private string _FromNo;
		
		private int _ItemNo;
		
		private string _CatalogCode;
		
		private string _CatalogName;
		
		private string _ClassCode;
		
		private string _ClassName;
		
		/// <summary>
		/// Maps to TinyInt NOT NULL, so like byte it ranges from 0 to 255. It starts at 0 on a new
		/// instance.
		/// </summary>
		private byte _UploadCheck;
		
		private bool _IsUploaded;
		
		/// <summary>
		/// Nullable so that a row can have no time. Its column is the only DateTime here that
		/// allows NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _UploadTime;
		
		private string _Uploader;
		
		private int _AppaID;
		
		private string _PurposeName;
		
    #region 可扩展性方法定义
    /// <summary>
    /// Each hook below is a partial method with no body in this part. If no other part of the class
    /// implements it, calls to it are removed and cost nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFromNoChanging(string value);
    partial void OnFromNoChanged();
    partial void OnItemNoChanging(int value);
    partial void OnItemNoChanged();
    partial void OnCatalogCodeChanging(string value);
    partial void OnCatalogCodeChanged();
    partial void OnCatalogNameChanging(string value);
    partial void OnCatalogNameChanged();
    partial void OnClassCodeChanging(string value);
    partial void OnClassCodeChanged();
    partial void OnClassNameChanging(string value);
    partial void OnClassNameChanged();
    partial void OnUploadCheckChanging(byte value);
    partial void OnUploadCheckChanged();
    partial void OnIsUploadedChanging(bool value);
    partial void OnIsUploadedChanged();
    partial void OnUploadTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnUploadTimeChanged();
    partial void OnUploaderChanging(string value);
    partial void OnUploaderChanged();
    partial void OnAppaIDChanging(int value);
    partial void OnAppaIDChanged();
    partial void OnPurposeNameChanging(string value);
    partial void OnPurposeNameChanged();
    #endregion  
    public T_ECQS_Upload_Log()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns ID and the value is read
		/// back into this property after insert. A value set beforehand is not what ends up in the
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string FromNo
		{
			get
			{
				return this._FromNo;
			}
			set
			{
				if ((this._FromNo != value))
				{
					this.OnFromNoChanging(value);
					this.SendPropertyChanging();
					this._FromNo = value;
					this.SendPropertyChanged("FromNo");
					this.OnFromNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNo", DbType="Int NOT NULL")]
		public int ItemNo
		{
			get
			{
				return this._ItemNo;
			}
			set
			{
				if ((this._ItemNo != value))
				{
					this.OnItemNoChanging(value);
					this.SendPropertyChanging();
					this._ItemNo = value;
					this.SendPropertyChanged("ItemNo");
					this.OnItemNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Without NOT NULL or CanBeNull=false, this column and the other code and name columns
		/// accept null, unlike FromNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogCode", DbType="VarChar(10)")]
		public string CatalogCode
		{
			get
			{
				return this._CatalogCode;
			}
			set
			{
				if ((this._CatalogCode != value))
				{
					this.OnCatalogCodeChanging(value);
					this.SendPropertyChanging();
					this._CatalogCode = value;
					this.SendPropertyChanged("CatalogCode");
					this.OnCatalogCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, while the code columns beside it are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogName", DbType="NVarChar(50)")]
		public string CatalogName
		{
			get
			{
				return this._CatalogName;
			}
			set
			{
				if ((this._CatalogName != value))
				{
					this.OnCatalogNameChanging(value);
					this.SendPropertyChanging();
					this._CatalogName = value;
					this.SendPropertyChanged("CatalogName");
					this.OnCatalogNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassCode", DbType="VarChar(10)")]
		public string ClassCode
		{
			get
			{
				return this._ClassCode;
			}
			set
			{
				if ((this._ClassCode != value))
				{
					this.OnClassCodeChanging(value);
					this.SendPropertyChanging();
					this._ClassCode = value;
					this.SendPropertyChanged("ClassCode");
					this.OnClassCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(50)")]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadCheck", DbType="TinyInt NOT NULL")]
		public byte UploadCheck
		{
			get
			{
				return this._UploadCheck;
			}
			set
			{
				if ((this._UploadCheck != value))
				{
					this.OnUploadCheckChanging(value);
					this.SendPropertyChanging();
					this._UploadCheck = value;
					this.SendPropertyChanged("UploadCheck");
					this.OnUploadCheckChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUploaded", DbType="Bit NOT NULL")]
		public bool IsUploaded
		{
			get
			{
				return this._IsUploaded;
			}
			set
			{
				if ((this._IsUploaded != value))
				{
					this.OnIsUploadedChanging(value);
					this.SendPropertyChanging();
					this._IsUploaded = value;
					this.SendPropertyChanged("IsUploaded");
					this.OnIsUploadedChanged();
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;DateTime&gt;, != is lifted: two nulls count as equal and fire nothing,
		/// while null against a date counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> UploadTime
		{
			get
			{
				return this._UploadTime;
			}
			set
			{
				if ((this._UploadTime != value))
				{
					this.OnUploadTimeChanging(value);
					this.SendPropertyChanging();
					this._UploadTime = value;
					this.SendPropertyChanged("UploadTime");
					this.OnUploadTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uploader", DbType="VarChar(20)")]
		public string Uploader
		{
			get
			{
				return this._Uploader;
			}
			set
			{
				if ((this._Uploader != value))
				{
					this.OnUploaderChanging(value);
					this.SendPropertyChanging();
					this._Uploader = value;
					this.SendPropertyChanged("Uploader");
					this.OnUploaderChanged();
				}
			}
		}
		
		/// <summary>
		/// An Int NOT NULL column, so a new object holds 0 here until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppaID", DbType="Int NOT NULL")]
		public int AppaID
		{
			get
			{
				return this._AppaID;
			}
			set
			{
				if ((this._AppaID != value))
				{
					this.OnAppaIDChanging(value);
					this.SendPropertyChanging();
					this._AppaID = value;
					this.SendPropertyChanged("AppaID");
					this.OnAppaIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurposeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PurposeName
		{
			get
			{
				return this._PurposeName;
			}
			set
			{
				if ((this._PurposeName != value))
				{
					this.OnPurposeNameChanging(value);
					this.SendPropertyChanging();
					this._PurposeName = value;
					this.SendPropertyChanged("PurposeName");
					this.OnPurposeNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field is written, so a listener such as a DataContext change tracker
		/// still sees the old values in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carrying the property name is built on each call, unlike the
				// shared one used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
