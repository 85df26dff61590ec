using System.Runtime.Serialization;


namespace Melravik.Directa.Sdk.V1.Services
{
    [DataContract(Namespace = "http://directa.melravik.com/DirectaApi/", Name = "RequestState")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum RequestState
    {
        [EnumMember]
        Draft,
        [EnumMember]
        ApprovalPending,
        [EnumMember]
        ApprovalOnhold,
        [EnumMember]
        ApprovalDeclined,
        [EnumMember]
        InFulfilment,
        [EnumMember]
        Cancelled,
        [EnumMember]
        Completed
    }

    [DataContract(Namespace = "http://directa.melravik.com/DirectaApi/", Name = "SLAOpenResult")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum SLAOpenResult
    {
        [EnumMember]
        OpenedSuccessfully,
        [EnumMember]
        IsAlreadyOpen,
        [EnumMember]
        IsAlreadyClosed
    }

    [DataContract(Namespace = "http://directa.melravik.com/DirectaApi/", Name = "SLACloseResult")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum SLACloseResult
    {
        [EnumMember]
        ClosedSuccessfully,
        [EnumMember]
        IsAlreadyClosed,
        [EnumMember]
        HasNotBeenOpened
    }
}
