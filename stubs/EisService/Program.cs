// Starts the stand-in EIS service (EisStandIn), which replaces the real EIS back end here.
namespace EisService {
    
    public static class Program {
        
        public static void Main(string[] args) {
            EisStandIn service = new EisStandIn((args.Length > 0) ? args[0] : "http://127.0.0.1:8733/eis/");
            foreach (string address in service.Addresses) {
                System.Console.WriteLine(address);
            }
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
