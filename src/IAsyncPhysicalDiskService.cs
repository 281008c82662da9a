using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	/// <summary>
	/// Definition of physical disk management services for the client.
	/// </summary>
	[ ServiceContract( Name = "IStorageServices", CallbackContract = typeof( EvveVex.Executive.IPhysicalDiskServiceCallback ) ) ]
	[ StandardFaults ]
	public interface IAsyncPhysicalDiskService
	{
		/// <summary>
		/// <para>Obtains the list of shared physical disk instances.</para>
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginGetSharedPhysicalDisks( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Shared disks are listed apart from ordinary physical disks and feed
		/// BeginMakeSharedDiskPassThrough.
		/// </summary>
		SharedPhysicalDiskData[] EndGetSharedPhysicalDisks( IAsyncResult result );


		/// <summary>
		/// <para>Obtains the list of physical disk instances.</para>
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginGetPhysicalDisks( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ordinary physical disks; these ids are the input for alias, release and pass-through
		/// calls.
		/// </summary>
		PhysicalDiskData[] EndGetPhysicalDisks(IAsyncResult result );


		/// <summary>
		/// <para>Set properties of physical disk</para>
		/// </summary>
		/// <param name="physicalDiskId">
		/// <para>Specify id of the physical disk instance to modify.</para>
		/// </param>
		/// <param name="alias">
		/// <para>Specify alias name for the disk.</para>
		/// </param>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginSetPhysicalDiskInfo( string physicalDiskId, string alias, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Only the alias is set here; the returned data reflects the stored result.
		/// </summary>
		PhysicalDiskData EndSetPhysicalDiskInfo( IAsyncResult result );


		/// <summary>
		/// <para>Releases the disk from assciation with server, ready to be reconnected to another server.</para>
		/// </summary>
		/// <param name="diskId">
		/// <para>Specify the id of the disk to release.</para>
		/// </param>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginReleaseDisk( string diskId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// After release the disk is free to be connected to another server.
		/// </summary>
		PhysicalDiskData EndReleaseDisk( IAsyncResult result );


		/// <summary>
		/// <para>Maps the specified physical disk to a pass-through logical disk</para>
		/// </summary>
		/// <param name="diskId">
		/// <para>Specify the physical disk id to convert to logical disk.</para>
		/// </param>
		[ OperationContract( AsyncPattern =true ) ]
		IAsyncResult BeginMakeDiskPassThrough( string diskId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// One physical disk becomes exactly one pass-through logical disk.
		/// </summary>
		PassThroughLogicalDiskData EndMakeDiskPassThrough( IAsyncResult result );


		/// <summary>
		/// <para>Maps the specified shared physical disk to pass-through logical disks.</para>
		/// </summary>
		/// <param name="sharedDiskId">
		/// <para>Specify the shared physical disk id to convert to logical disk.</para>
		/// </param>
		/// <param name="firstServerId">
		/// <para>Specify the identifier for the first server that will have access to disk.</para>
		/// </param>
		/// <param name="secondServerId">
		/// <para>Specify the identifier for the second server that will have access to disk. </para>
		/// </param>
		[ OperationContract( AsyncPattern =true ) ]
		IAsyncResult BeginMakeSharedDiskPassThrough( string sharedDiskId, string firstServerId, string secondServerId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Returns an array, one logical disk for each server given access, so two for the two
		/// server ids.
		/// </summary>
		PassThroughLogicalDiskData[] EndMakeSharedDiskPassThrough( IAsyncResult result );

		/// <summary>
		/// <para>Gets list of disk paths.</para>
		/// </summary>
		/// <returns>Returns list of disk paths.</returns>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginGetDiskPaths( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Path ids from this list feed BeginSetPathPreferrence.
		/// </summary>
		DiskPathData[] EndGetDiskPaths(IAsyncResult result);

		/// <summary>
		/// <para>Adds or removes path from the list of preferred paths.</para>
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginSetPathPreferrence( string pathId, bool preferred, AsyncCallback callback, object asyncState );

		/// <summary>
		/// The flag adds the path to the preferred list when true and removes it when false; the
		/// updated path is returned.
		/// </summary>
		DiskPathData EndSetPathPreferrence(IAsyncResult result);
	}
}
