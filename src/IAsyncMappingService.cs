using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IMappingService Contract

	/// <summary>
	/// Defines the asynchronous Mapping Service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name             = "IStorageServices",
		CallbackContract = typeof(IMappingServiceCallback)
		)]
	public interface IAsyncMappingService
	{

		/// <summary>
		/// Begins selecting the least utilized mapping target device.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginPickNexusForMapping(
			string				initiatorHostId,
			string				targetHostId,
            string				logicalDiskId, 
            LogicalUnitType     mappingType, 
            bool				replaceMapping,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the asynchronous target device usage enumeration operation 
        /// and returns the selected target device SCSI port and nexus.
		/// </summary>
		ScsiPortNexusData EndPickNexusForMapping( IAsyncResult result );


        /// <summary>
        /// Begins selecting the least utilized mapping target device
        /// for specified initiator port (not host id)
        /// </summary>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginPickNexusForMappingEx(
            string initiatorPortId,
            string targetHostId,
            string logicalDiskId,
            LogicalUnitType mappingType,
            bool replaceMapping,
            AsyncCallback callback,
            object asyncState);

        /// <summary>
        /// Concludes <see cref="BeginPickNexusForMappingEx"/>
        /// </summary>
        ScsiPortNexusData EndPickNexusForMappingEx(IAsyncResult result);




        /// <summary>
        /// Begins selecting the least utilized mapping target device
        /// for specified initiator port (not host id). Performs
        /// exactly the same as BeginPickNexusForMappingEx but input
        /// variables changed places for initiatorHostId and targetPortId
        /// and gets rid of: targetHostId
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPickNexusForMappingEx2(
            string initiatorHostId,
            string targetPortId,
            string logicalDiskId,
            LogicalUnitType mappingType,
            bool replaceMapping,
            AsyncCallback callback,
            object asyncState);

        /// <summary>
        /// Concludes <see cref="BeginPickNexusForMappingEx2"/>
        /// </summary>
        ScsiPortNexusData EndPickNexusForMappingEx2(IAsyncResult result);


        /// <summary>
        /// Begins the logical disk mapping registration operation.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginRegisterMapping(
            string              logicalDiskId, 
            ScsiPortNexusData   nexus, 
            Scsi.LUN            lun,
            LogicalUnitType     mappingType,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the logical disk mapping registration operation 
        /// and returns the newly created virtual logical unit data object.
		/// </summary>
		VirtualLogicalUnitData EndRegisterMapping(IAsyncResult result);


        /// <summary>
        /// Begins the virtual logical unit mapping replacement operation.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginReplaceMapping(
            string                  logicalUnitId,
            ScsiPortNexusData       newNexus,
            Scsi.LUN                newLun,
            AsyncCallback           callback,                                     
            object                  state
            );


        /// <summary>
        /// Concludes the virtual logical unit mapping replacement operation 
        /// and returns the resulting virtual logical data unit.
        /// </summary>
        VirtualLogicalUnitData EndReplaceMapping( IAsyncResult result );



        /// <summary>
        /// Begins the logical unit path  setting operation.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginSetMappingPreference(
            string                  logicalUnitId,
            PreferredPathOption     preference,
            AsyncCallback           callback,
            object                  asyncState          );


        /// <summary>
        /// Concludes the mapping path setting operation.
        /// </summary>
        VirtualLogicalUnitData EndSetMappingPreference( IAsyncResult result );


        /// <summary>
        /// Begins the logical disk mapping registration operation.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginMapLogicalDisk(
            string              logicalDiskId, 
            ScsiPortNexusData   nexus, 
            Scsi.LUN            lun,
            string				initiatorHostId,
			LogicalUnitType     mappingType,
            AsyncCallback 		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the logical disk mapping registration operation 
        /// and returns the newly created virtual logical unit data object.
		/// </summary>
		VirtualLogicalUnitData EndMapLogicalDisk(IAsyncResult result);



		/// <summary>
		/// Begins the logical disk unmapping operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginUnmapLogicalDisk(
            string              logicalDiskId,
			ScsiPortNexusData	nexusData,
            AsyncCallback 		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the logical disk unmapping operation.
		/// </summary>
		void EndUnmapLogicalDisk( IAsyncResult result );



		/// <summary>
		/// Begins the virtual logical unit enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetLogicalUnits(
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the virtual logical unit enumeration operation and 
        /// returns the logical unit data objects.
		/// </summary>
		VirtualLogicalUnitData[] EndGetLogicalUnits( IAsyncResult result );



        /// <summary>
        /// Begins the free LUN search operation.
        /// </summary>
        /// <param name="targetDeviceId">Target port group whose LUNs to search.</param>
        /// <param name="callback">The callback to invoke.</param>
        /// <param name="asyncState">An user-defined state variable to pass.</param>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginGetNextFreeLun(
            string                  targetDeviceId,
            AsyncCallback           callback,
            object                  asyncState          );

        /// <summary>
        /// Concludes the free LUN search operation.
        /// </summary>
        /// <param name="result">The async result object returned from Begin.</param>
        /// <returns>The next free LUN in the given port group.</returns>
        Scsi.LUN EndGetNextFreeLun(IAsyncResult result);


        /// <summary>
        /// Begins the free LUN probe operation.
        /// </summary>
        /// <param name="targetDeviceId">Target port group whose LUNs to search.</param>
        /// <param name="lun">The Logical Unit Number to probe.</param>
        /// <param name="callback">The callback to invoke.</param>
        /// <param name="asyncState">An user-defined state variable to pass.</param>
        [OperationContract(AsyncPattern=true)]
        IAsyncResult BeginIsLunFree(
            string                  targetDeviceId,
            Scsi.LUN                lun,
            AsyncCallback           callback,
            object                  asyncState          );

        /// <summary>
        /// Concludes the free LUN probe operation.
        /// </summary>
        /// <param name="result">The async result object returned from Begin.</param>
        /// <returns>True if the LUN is unoccupied, false otherwise.</returns>
        bool EndIsLunFree(IAsyncResult result);



        /// <summary>
        /// Starts the logical unit access change operation
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginSetLogicalUnitAccess(
            string              logicalUnitId,
            LogicalUnitAccess   access,
            AsyncCallback       callback,
            object              state
            );


        /// <summary>
        /// Concludes SetLogicalUnitAccess
        /// </summary>
        VirtualLogicalUnitData EndSetLogicalUnitAccess(IAsyncResult result);



        /// <summary>
		/// Begins the target device enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetTargetDevices(
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the target device enumeration operation and returns 
        /// the target devices.
		/// </summary>
        VirtualTargetDeviceData[] EndGetTargetDevices(IAsyncResult result);

        
        /// <summary>
		/// Begins the target device creation operation.
		/// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginCreateTargetDevice(
            string targetDomainId,
            ScsiPortNexusData nexus,
            AsyncCallback callback,
            object asyncState);


        /// <summary>
        /// Concludes the target device creation operation.
        /// </summary>
        VirtualTargetDeviceData EndCreateTargetDevice(
            IAsyncResult result);


        /// <summary>
		/// Begins the target device deletion operation.
		/// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginDeleteTargetDevice(
            string targetDeviceId,
            AsyncCallback callback,
            object asyncState);


        /// <summary>
        /// Concludes the target device deletion operation.
        /// </summary>
        void EndDeleteTargetDevice(
            IAsyncResult result);



        /// <summary>
	    /// Begins the target domain enumeration operation.
	    /// </summary>
	    [OperationContract( AsyncPattern = true )]
	    IAsyncResult BeginGetTargetDomains(
		    AsyncCallback		callback,
		    object				asyncState	);


	    /// <summary>
	    /// Concludes the target domain enumeration operation and returns the target domains.
	    /// </summary>
        VirtualTargetDomainData[] EndGetTargetDomains(IAsyncResult result);
    
        
        /// <summary>
		/// Begins the initiator-target domain creation operation.
		/// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginCreateTargetDomain(
            string initiatorHostId,
            string targetHostId,
            AsyncCallback callback,
            object asyncState);


        /// <summary>
        /// Concludes the target domain creation operation.
        /// </summary>
        VirtualTargetDomainData EndCreateTargetDomain(IAsyncResult result);


        /// <summary>
		/// Begins the target domain deletion operation.
		/// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginDeleteTargetDomain(
            string targetDomainId,
            AsyncCallback callback,
            object asyncState);


        /// <summary>
        /// Concludes the target domain deletion operation.
        /// </summary>
        void EndDeleteTargetDomain(IAsyncResult result);

        /// <summary>
        /// Begins the VVOL binding data enumeration. It takes no filter, so every binding comes
        /// back in one reply. Under AsyncPattern, WCF pairs this method with EndGetVVOLBindingData
        /// by name and exposes both as one operation named GetVVOLBindingData. Renaming either
        /// method breaks that pairing. The operation name must also stay unique among the
        /// interfaces that share the contract name IStorageServices. The result is an array and may
        /// be empty.
        /// </summary>
        [OperationContract( AsyncPattern = true )]
        IAsyncResult BeginGetVVOLBindingData(
            AsyncCallback callback,
            object asyncState);


       /// <summary>
       /// Concludes the VVOL binding data enumeration operation.
       /// </summary>
       VVOLBindingData[] EndGetVVOLBindingData(IAsyncResult result);

    }


    #endregion IMappingService Contract
}
