namespace WcfServiceLibrary.Miviria {
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miviria.com/services/zpsx")]
    public enum AlbumType {
        
        Normal,
        
        MobileDevices,
        
        UncompleteAlbum,
        
        SlideOnProfile,
        
        Isolated,
    }
}
