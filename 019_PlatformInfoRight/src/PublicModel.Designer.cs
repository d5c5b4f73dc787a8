namespace Platform.InfoRight
{
    using System.Data.Entity.Core.Objects.DataClasses;

    #region MDGroupQueryAllow

    /// <summary>
    /// Relationship between Group and Department
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TORVODEXPublicModel", Name="MDGroupQueryAllow")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MDGroupQueryAllow : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新 MDGroupQueryAllow 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="gID">GID 属性的初始值。</param>
        /// <param name="dID">DID 属性的初始值。</param>
        public static MDGroupQueryAllow CreateMDGroupQueryAllow(global::System.Int32 id, global::System.String gID, global::System.String dID)
        {
            MDGroupQueryAllow mDGroupQueryAllow = new MDGroupQueryAllow();
            mDGroupQueryAllow.ID = id;
            mDGroupQueryAllow.GID = gID;
            mDGroupQueryAllow.DID = dID;
            return mDGroupQueryAllow;
        }

        #endregion

        #region 简单属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GID
        {
            get
            {
                return _GID;
            }
            set
            {
                OnGIDChanging(value);
                ReportPropertyChanging("GID");
                _GID = StructuralObject.SetValidValue(value, false, "GID");
                ReportPropertyChanged("GID");
                OnGIDChanged();
            }
        }
        private global::System.String _GID;
        partial void OnGIDChanging(global::System.String value);
        partial void OnGIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DID
        {
            get
            {
                return _DID;
            }
            set
            {
                OnDIDChanging(value);
                ReportPropertyChanging("DID");
                _DID = StructuralObject.SetValidValue(value, false, "DID");
                ReportPropertyChanged("DID");
                OnDIDChanged();
            }
        }
        private global::System.String _DID;
        partial void OnDIDChanging(global::System.String value);
        partial void OnDIDChanged();

        #endregion

    }

    #endregion

    #region MDGroupQueryExtend

    /// <summary>
    /// Permitted extend query for group
    /// </summary>
    /// <KeyProperties>
    /// GID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TORVODEXPublicModel", Name="MDGroupQueryExtend")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MDGroupQueryExtend : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新 MDGroupQueryExtend 对象。
        /// </summary>
        /// <param name="gID">GID 属性的初始值。</param>
        /// <param name="extendQuery">ExtendQuery 属性的初始值。</param>
        /// <param name="allowAll">AllowAll 属性的初始值。</param>
        public static MDGroupQueryExtend CreateMDGroupQueryExtend(global::System.String gID, global::System.Boolean extendQuery, global::System.Boolean allowAll)
        {
            MDGroupQueryExtend mDGroupQueryExtend = new MDGroupQueryExtend();
            mDGroupQueryExtend.GID = gID;
            mDGroupQueryExtend.ExtendQuery = extendQuery;
            mDGroupQueryExtend.AllowAll = allowAll;
            return mDGroupQueryExtend;
        }

        #endregion

        #region 简单属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GID
        {
            get
            {
                return _GID;
            }
            set
            {
                if (_GID != value)
                {
                    OnGIDChanging(value);
                    ReportPropertyChanging("GID");
                    _GID = StructuralObject.SetValidValue(value, false, "GID");
                    ReportPropertyChanged("GID");
                    OnGIDChanged();
                }
            }
        }
        private global::System.String _GID;
        partial void OnGIDChanging(global::System.String value);
        partial void OnGIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ExtendQuery
        {
            get
            {
                return _ExtendQuery;
            }
            set
            {
                OnExtendQueryChanging(value);
                ReportPropertyChanging("ExtendQuery");
                _ExtendQuery = StructuralObject.SetValidValue(value, "ExtendQuery");
                ReportPropertyChanged("ExtendQuery");
                OnExtendQueryChanged();
            }
        }
        private global::System.Boolean _ExtendQuery;
        partial void OnExtendQueryChanging(global::System.Boolean value);
        partial void OnExtendQueryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AllowAll
        {
            get
            {
                return _AllowAll;
            }
            set
            {
                OnAllowAllChanging(value);
                ReportPropertyChanging("AllowAll");
                _AllowAll = StructuralObject.SetValidValue(value, "AllowAll");
                ReportPropertyChanged("AllowAll");
                OnAllowAllChanged();
            }
        }
        private global::System.Boolean _AllowAll;
        partial void OnAllowAllChanging(global::System.Boolean value);
        partial void OnAllowAllChanged();

        #endregion

    }

    #endregion

    #region MDUserDepartment

    /// <summary>
    /// Department
    /// </summary>
    /// <KeyProperties>
    /// DepartmentID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TORVODEXPublicModel", Name="MDUserDepartment")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MDUserDepartment : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新 MDUserDepartment 对象。
        /// </summary>
        /// <param name="departmentID">DepartmentID 属性的初始值。</param>
        /// <param name="departmentName">DepartmentName 属性的初始值。</param>
        /// <param name="listOrder">ListOrder 属性的初始值。</param>
        /// <param name="isLab">IsLab 属性的初始值。</param>
        public static MDUserDepartment CreateMDUserDepartment(global::System.String departmentID, global::System.String departmentName, global::System.Int32 listOrder, global::System.Boolean isLab)
        {
            MDUserDepartment mDUserDepartment = new MDUserDepartment();
            mDUserDepartment.DepartmentID = departmentID;
            mDUserDepartment.DepartmentName = departmentName;
            mDUserDepartment.ListOrder = listOrder;
            mDUserDepartment.IsLab = isLab;
            return mDUserDepartment;
        }

        #endregion

        #region 简单属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DepartmentID
        {
            get
            {
                return _DepartmentID;
            }
            set
            {
                if (_DepartmentID != value)
                {
                    OnDepartmentIDChanging(value);
                    ReportPropertyChanging("DepartmentID");
                    _DepartmentID = StructuralObject.SetValidValue(value, false, "DepartmentID");
                    ReportPropertyChanged("DepartmentID");
                    OnDepartmentIDChanged();
                }
            }
        }
        private global::System.String _DepartmentID;
        partial void OnDepartmentIDChanging(global::System.String value);
        partial void OnDepartmentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DepartmentName
        {
            get
            {
                return _DepartmentName;
            }
            set
            {
                OnDepartmentNameChanging(value);
                ReportPropertyChanging("DepartmentName");
                _DepartmentName = StructuralObject.SetValidValue(value, false, "DepartmentName");
                ReportPropertyChanged("DepartmentName");
                OnDepartmentNameChanged();
            }
        }
        private global::System.String _DepartmentName;
        partial void OnDepartmentNameChanging(global::System.String value);
        partial void OnDepartmentNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ListOrder
        {
            get
            {
                return _ListOrder;
            }
            set
            {
                OnListOrderChanging(value);
                ReportPropertyChanging("ListOrder");
                _ListOrder = StructuralObject.SetValidValue(value, "ListOrder");
                ReportPropertyChanged("ListOrder");
                OnListOrderChanged();
            }
        }
        private global::System.Int32 _ListOrder;
        partial void OnListOrderChanging(global::System.Int32 value);
        partial void OnListOrderChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsLab
        {
            get
            {
                return _IsLab;
            }
            set
            {
                OnIsLabChanging(value);
                ReportPropertyChanging("IsLab");
                _IsLab = StructuralObject.SetValidValue(value, "IsLab");
                ReportPropertyChanged("IsLab");
                OnIsLabChanged();
            }
        }
        private global::System.Boolean _IsLab;
        partial void OnIsLabChanging(global::System.Boolean value);
        partial void OnIsLabChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CompID
        {
            get
            {
                return _CompID;
            }
            set
            {
                OnCompIDChanging(value);
                ReportPropertyChanging("CompID");
                _CompID = StructuralObject.SetValidValue(value, true, "CompID");
                ReportPropertyChanged("CompID");
                OnCompIDChanged();
            }
        }
        private global::System.String _CompID;
        partial void OnCompIDChanging(global::System.String value);
        partial void OnCompIDChanged();

        #endregion

    }

    #endregion

    #region MDUserQueryAllow

    /// <summary>
    /// Can Query other department
    /// </summary>
    /// <KeyProperties>
    /// UserID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TORVODEXPublicModel", Name="MDUserQueryAllow")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MDUserQueryAllow : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新 MDUserQueryAllow 对象。
        /// </summary>
        /// <param name="userID">UserID 属性的初始值。</param>
        /// <param name="canQueryOther">CanQueryOther 属性的初始值。</param>
        public static MDUserQueryAllow CreateMDUserQueryAllow(global::System.String userID, global::System.Boolean canQueryOther)
        {
            MDUserQueryAllow mDUserQueryAllow = new MDUserQueryAllow();
            mDUserQueryAllow.UserID = userID;
            mDUserQueryAllow.CanQueryOther = canQueryOther;
            return mDUserQueryAllow;
        }

        #endregion

        #region 简单属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    OnUserIDChanging(value);
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value, false, "UserID");
                    ReportPropertyChanged("UserID");
                    OnUserIDChanged();
                }
            }
        }
        private global::System.String _UserID;
        partial void OnUserIDChanging(global::System.String value);
        partial void OnUserIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CanQueryOther
        {
            get
            {
                return _CanQueryOther;
            }
            set
            {
                OnCanQueryOtherChanging(value);
                ReportPropertyChanging("CanQueryOther");
                _CanQueryOther = StructuralObject.SetValidValue(value, "CanQueryOther");
                ReportPropertyChanged("CanQueryOther");
                OnCanQueryOtherChanged();
            }
        }
        private global::System.Boolean _CanQueryOther;
        partial void OnCanQueryOtherChanging(global::System.Boolean value);
        partial void OnCanQueryOtherChanged();

        #endregion

    }

    #endregion

}
