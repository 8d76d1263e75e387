/*
 * Concrete splice-null request type that adds nothing beyond a constructor to
 * Scte104SpliceNullRequestBase.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte104SpliceNullRequest : Obratia.Dib.Managed.Scte104SpliceNullRequestBase {
        
        /// <summary>
        /// Only the base constructors run.
        /// </summary>
        public Scte104SpliceNullRequest() {
        }
    }
}
