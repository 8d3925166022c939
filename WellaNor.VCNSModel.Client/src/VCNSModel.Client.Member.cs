namespace WellaNor.VCNSModel
{
  /// <summary>
  /// There are no comments for WellaNor.VCNSModel.Member in the schema.
  /// </summary>
  /// <KeyProperties>
  /// Id
  /// </KeyProperties>
  [System.Data.Services.Common.DataServiceKeyAttribute("Id")]
  [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
  [System.SerializableAttribute()]
  public class Member : object, System.ComponentModel.INotifyPropertyChanged
  {
    #region Primitive Properties
    /// <summary>
    /// There are no comments for Property Id in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int Id
    {
      get
      {
        return this._Id;
      }
      set
      {
        if (this._Id != value)
        {
          this._Id = value;
          this.OnPropertyChanged("Id");
        }
      }
    }
    private int _Id;
    /// <summary>
    /// There are no comments for Property Address in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Address
    {
      get
      {
        return this._Address;
      }
      set
      {
        if (this._Address != value)
        {
          this._Address = value;
          this.OnPropertyChanged("Address");
        }
      }
    }
    private string _Address;
    /// <summary>
    /// There are no comments for Property Weigh in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int Weigh
    {
      get
      {
        return this._Weigh;
      }
      set
      {
        if (this._Weigh != value)
        {
          this._Weigh = value;
          this.OnPropertyChanged("Weigh");
        }
      }
    }
    private int _Weigh;
    /// <summary>
    /// There are no comments for Property BackendpoolId in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int BackendpoolId
    {
      get
      {
        return this._BackendpoolId;
      }
      set
      {
        if (this._BackendpoolId != value)
        {
          this._BackendpoolId = value;
          this.OnPropertyChanged("BackendpoolId");
        }
      }
    }
    private int _BackendpoolId;
    /// <summary>
    /// There are no comments for Property VirtualMachineId in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<System.Guid> VirtualMachineId
    {
      get
      {
        return this._VirtualMachineId;
      }
      set
      {
        if (this._VirtualMachineId != value)
        {
          this._VirtualMachineId = value;
          this.OnPropertyChanged("VirtualMachineId");
        }
      }
    }
    private System.Nullable<System.Guid> _VirtualMachineId;
    #endregion

    #region Navigation Properties
    /// <summary>
    /// There are no comments for WellaNor.VCNSModel.Backendpool in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public WellaNor.VCNSModel.Backendpool Backendpool
    {
      get;
      set;
    }
    #endregion

    #region ChangeTracking
    #pragma warning disable 0169
    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    #pragma warning restore 0169
    /// <summary>
    /// A helper method used to raise the PropertyChanged event.
    /// </summary>
    /// <param name="propertyName">The name of the property that changed.</param>
    private void OnPropertyChanged(string propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

  }
}
