/*
 * Extends EncryptionBase with a nested ProtectionSystem enum whose four members have fixed int
 * values rather than sequential ones.
 */
namespace Obratia.Dib.Managed.Package {
    public class PackageEncryption : Obratia.Dib.Managed.Media.EncryptionBase {
        
        public enum ProtectionSystem {
            
            WideVine = 1986621029,
            
            PlayReady = 1886151033,
            
            Gpac = 1735418211,
            
            ClearKey = 1668051563,
        }
    }
}
