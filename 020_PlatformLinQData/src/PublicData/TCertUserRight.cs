/*
 * Maps rows of dbo.TCertUserRight, each linking a UserID to a TeamID with four nullable bit flags,
 * onto an object that reports changes through INotifyPropertyChanging and INotifyPropertyChanged.
 * The class holds only mapped data and change notifications; it runs no queries of its own.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace Platform.LinQData.PublicData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCertUserRight")]
	public class TCertUserRight : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty name is used for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UserID;
		
		private string _TeamID;
		
		/// <summary>
		/// Each right is a nullable bool mapped to a nullable Bit, so it can be true, false or
		/// NULL; a test such as InputRight == true is false for NULL as well as for false.
		/// </summary>
		private System.Nullable<bool> _InputRight;
		
		private System.Nullable<bool> _TestRight;
		
		private System.Nullable<bool> _ApprovalRight;

        private System.Nullable<bool> _SearchRight;

        public TCertUserRight()
		{
		}
		
		/// <summary>
		/// ID is an identity column: the database assigns it on insert, and AutoSync.OnInsert
		/// copies the new value back into ID after SubmitChanges, so a value set before the insert
		/// is not the one stored.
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// UserID and TeamID map to NOT NULL columns, so the database rejects a row where either is
		/// still null at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string TeamID
		{
			get
			{
				return this._TeamID;
			}
			set
			{
				if ((this._TeamID != value))
				{
					this.SendPropertyChanging();
					this._TeamID = value;
					this.SendPropertyChanged("TeamID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputRight", DbType="Bit")]
		public System.Nullable<bool> InputRight
		{
			get
			{
				return this._InputRight;
			}
			set
			{
				// The comparison is on nullable values: setting null when the field is already
				// null raises nothing, but a change from null to false counts as a change and
				// raises both events.
				if ((this._InputRight != value))
				{
					this.SendPropertyChanging();
					this._InputRight = value;
					this.SendPropertyChanged("InputRight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestRight", DbType="Bit")]
		public System.Nullable<bool> TestRight
		{
			get
			{
				return this._TestRight;
			}
			set
			{
				if ((this._TestRight != value))
				{
					this.SendPropertyChanging();
					this._TestRight = value;
					this.SendPropertyChanged("TestRight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRight", DbType="Bit")]
		public System.Nullable<bool> ApprovalRight
		{
			get
			{
				return this._ApprovalRight;
			}
			set
			{
				if ((this._ApprovalRight != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRight = value;
					this.SendPropertyChanged("ApprovalRight");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchRight", DbType="Bit")]
        public System.Nullable<bool> SearchRight
        {
            get
            {
                return this._SearchRight;
            }
            set
            {
                if ((this._SearchRight != value))
                {
                    this.SendPropertyChanging();
                    this._SearchRight = value;
                    this.SendPropertyChanged("SearchRight");
                }
            }
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised before each write, with the shared args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after each write, carrying the name of the changed property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
