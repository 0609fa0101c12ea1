namespace ValvaVel.API.Proxies {
    [System.Runtime.Serialization.DataContractAttribute(Name="DataType", Namespace="http://schemas.autodesk.com/ws/ValvaVelService/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Long = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Image = 6,
    }
    
    /// <summary>
    /// Defines effects of dropping some data.
    /// </summary>
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DropEffect", Namespace="http://schemas.autodesk.com/ws/ValvaVelService/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DropEffect : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Copy = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Move = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Link = 4,
    }
}
