/*
 * Holds the settings used to open a DI API company session: SLD and database servers, company
 * database, SBO and database credentials, and the data server type as a raw integer. Every string
 * defaults to empty rather than null. ToString renders the user, server type, SLD server and
 * company database, leaving out both passwords.
 */
using Core.SBO.Interfaces;
using Core.Security.Attributes;
using SAPbobsCOM;
using System.Runtime.Serialization;

namespace Modules.SBO.DI.v10.Models
{
    public class LoginData : ILoginDetails
    {
        /// <summary>
        /// Casts the stored integer to the SDK enum for ToString. IgnoreDataMember keeps it out of
        /// data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        private BoDataServerTypes BoDataServerType
        {
            get => (BoDataServerTypes)BoDataServerTypeEx;
        }
        
        [SecurityAttribute(false)]
        [Core.Attributes.Details("SLD Server")]
        public string SldServer { get; set; } = string.Empty;

        [SecurityAttribute(false)]
        [Core.Attributes.Details("Database Server")]
        public string Server { get; set; } = string.Empty;

        [SecurityAttribute(false)]
        [Core.Attributes.Details(false, "SBO user")]
        public string UserName { get; set; } = string.Empty;

        [SecurityAttribute(false)]
        [Core.Attributes.Details("SBO password")]
        public string Password { get; set; } = string.Empty;

        [SecurityAttribute(false)]
        [Core.Attributes.Details("Company Database")]
        public string CompanyDb { get; set; } = string.Empty;

        [SecurityAttribute(false)]
        [Core.Attributes.Details("Database user")]
        public string DbUser { get; set; } = string.Empty;

        [SecurityAttribute(false)]
        [Core.Attributes.Details("Database password")]
        public string DbPassword { get; set; } = string.Empty;

        /// <summary>
        /// The raw value is cast to BoDataServerTypes both by the property above and when a
        /// connection is built.
        /// </summary>
        [SecurityAttribute(false)]
        public int BoDataServerTypeEx { get; set; }
        public bool UseTrusted { get; set; }

        public override string ToString()
        {
            // For example, user manager, type dst_MSSQL2016, SLD server sld and database DEMO give
            // manager(dst_MSSQL2016)sld.DEMO. An integer that matches no enum member prints as the
            // number.
            return $"{UserName}({BoDataServerType}){SldServer}.{CompanyDb}";
        }
    }
}
