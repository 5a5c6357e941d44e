// Stand-in for the EIS back end (see EisStandIn.cs): the physician import. It ignores the priority.
namespace EisService {
    
    public partial class EisStandIn : MinoTia.EIS.Proxy.IBulkEntityManagement {
        
        public System.Data.DataTable ImportPhysicians(byte[] file, string domain, string importOption, string priority) {
            System.Data.DataTable result = new System.Data.DataTable("ImportResult");
            result.Columns.Add("Line", typeof(int));
            result.Columns.Add("EntityIdentifier", typeof(string));
            result.Columns.Add("Result", typeof(string));
            string[] lines = new System.IO.StreamReader(new System.IO.MemoryStream(file), System.Text.Encoding.UTF8).ReadToEnd().Split('\n');
            string[] header = lines[0].Split(',');
            for (int line = 1; line < lines.Length; line++) {
                if (lines[line].Trim().Length == 0) {
                    continue;
                }
                string[] cells = lines[line].Split(',');
                MinoTia.HL7.ITS.Extension.EIS.Entity entity = new MinoTia.HL7.ITS.Extension.EIS.Entity { DomainIdentifier = domain, EntityTypeIdentifier = "Physician", EntityIdentifier = cells[0].Trim(), Traits = new MinoTia.HL7.ITS.Extension.EIS.TraitList() };
                for (int column = 1; (column < header.Length) && (column < cells.Length); column++) {
                    if (cells[column].Trim().Length > 0) {
                        entity.Traits[header[column].Trim()] = cells[column].Trim();
                    }
                }
                string outcome;
                try {
                    if (!_entities.ContainsKey(Key(entity))) {
                        CreateEntity(entity);
                        outcome = "Created";
                    }
                    else if (importOption == "Update") {
                        UpdateTraitValues(entity);
                        outcome = "Updated";
                    }
                    else {
                        outcome = "Skipped: the entity exists";
                    }
                }
                catch (System.ServiceModel.FaultException e) {
                    outcome = e.Message;
                }
                result.Rows.Add(line + 1, entity.EntityIdentifier, outcome);
            }
            return result;
        }
    }
}
