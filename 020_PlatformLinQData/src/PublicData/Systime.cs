/*
 * Maps the single non-null DateTime column Now of the dbo.Systime table through LINQ to SQL. The
 * setter writes the field only when the value differs, and it raises no change notifications.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace Platform.LinQData.PublicData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Systime")]
    public class Systime
    {
        private DateTime _Now;

        public Systime()
        {
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Now", DbType="DateTime NOT NULL")]
		public DateTime Now
		{
			get
			{
				return this._Now;
			}
			set
			{
				if ((this._Now != value))
				{
					this._Now = value;
				}
			}
		}
	}
}
