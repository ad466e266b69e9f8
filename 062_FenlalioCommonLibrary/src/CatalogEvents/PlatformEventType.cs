namespace Fenlalio.CommonLibrary.CatalogEvents {
    /// <summary>
    /// Name of a catalogue task event (TaskEvent/@Name); the platform events that resource
    /// configurations can call (PlatformAvailableEvents), named the same way.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents", IsNullable=false)]
    public enum PlatformEventType {
        
        BuyAccessToContractNotice,
        
        SubmitReply,
        
        SendMessage,
        
        ServiceTests,
    }
}
