/*
 * Extends IHostServices with adding and deleting partners, under WCF contract name
 * IStorageServices with IHostServicesCallback for pushed events.
 */
using System.ServiceModel;

namespace EvveVex.Executive
{
    [ServiceContract(Name = @"IStorageServices", CallbackContract = typeof(IHostServicesCallback))]
    [StandardFaults()]
    public interface IHostServicesEx : IHostServices, IPublicService, ISubscriptionService, IVersionService, IServerLocalityService
    {
        #region SrtPml only methods

        /// <summary>
        /// AsyncPattern pairs BeginAddPartner with EndAddPartner; pass End the IAsyncResult
        /// returned by Begin to obtain the PartnershipData.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        System.IAsyncResult BeginAddPartner( ConnectionBinding outgoing, System.AsyncCallback callback, object asyncState );

        PartnershipData EndAddPartner( System.IAsyncResult result );


        [OperationContract]
        void DeletePartner( string partnerConfigId );
        #endregion
    }
}
