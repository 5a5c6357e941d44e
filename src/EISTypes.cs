/*
 * Declares the data carried by the EIS contracts as plain classes with public get and set
 * properties and no data contract attributes. The data contract serializer therefore writes every
 * public property, in alphabetical order, under names taken from the class and its namespace, so
 * renaming either changes the wire format.
 */
namespace MinoTia.HL7.ITS {
    
    public class CE {
        
        public string Code { get; set; }
    }
}

namespace MinoTia.HL7.ITS.Extension.EIS {
    
    /// <summary>
    /// Maps a trait identifier to its value, with one value per identifier. As a dictionary it
    /// travels as a list of key and value pairs.
    /// </summary>
    public class TraitList : System.Collections.Generic.Dictionary<string, string> {
    }
    
    /// <summary>
    /// Has no Equals override, so two Entity objects are equal only when they are the same object.
    /// </summary>
    public class Entity {
        
        public string DomainIdentifier { get; set; }
        
        public string EntityTypeIdentifier { get; set; }
        
        public string EntityIdentifier { get; set; }
        
        public MinoTia.HL7.ITS.CE Status { get; set; }
        
        public MinoTia.HL7.ITS.Extension.EIS.TraitList Traits { get; set; }
    }
    
    public class Domain {
        
        public string Identifier { get; set; }
        
        public string Name { get; set; }
    }
    
    public class SupportDomain : MinoTia.HL7.ITS.Extension.EIS.Domain {
        
        public System.Collections.Generic.List<string> EntityTypeIdentifiers { get; set; }
    }
    
    public class EntityTypeClassifier {
        
        public string Identifier { get; set; }
        
        public string Name { get; set; }
    }
    
    public class SupportedEntityClassifier : MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier {
    }
    
    public class EntityType {
        
        public string Identifier { get; set; }
        
        public string Name { get; set; }
    }
    
    public class Trait {
        
        public string Identifier { get; set; }
        
        public string Name { get; set; }
    }
    
    public class SupportedTrait : MinoTia.HL7.ITS.Extension.EIS.Trait {
    }
    
    public class LinkTrait {
        
        public int Identifier { get; set; }
        
        public string TraitIdentifier { get; set; }
        
        public string FunctionName { get; set; }
    }
}
