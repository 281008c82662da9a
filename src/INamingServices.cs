using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for the storage naming services.
   /// </summary>
   [ServiceContract(Name = "IStorageServices")]
   [StandardFaults]
   public interface INamingServices
   {
      /// <summary>
      /// Retrieves the name of the template of the given type.
      /// </summary>
      /// <param name="type">The type of template for which to retrieve the name.</param>
      /// <returns>A string that contains the name of the template 
      /// associated with the given <see cref="TemplateType"/>.</returns>
      [OperationContract]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      string GetTemplate ( TemplateType type );

      /// <summary>
      /// Retrieves the name of the template options for the given type.
      /// </summary>
      /// <param name="type">The type of template for which to retrieve the name.</param>
      /// <returns>A string that contains the name of the template 
      /// associated with the given <see cref="TemplateType"/>.</returns>
      [OperationContract]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      string[] GetTemplateOptions ( TemplateType type );

      /// <summary>
      /// Sets the name of the template of the given type to the provided value.
      /// </summary>
      /// <param name="type">The type of template to change.</param>
      /// <param name="template">The name of the template to set.</param>
      /// <returns><b>true</b> if the template was set successfully,
      /// <b>false</b> otherwise.</returns>
      [OperationContract]
      [RequiredPrivileges(GeneralPrivileges.FullAccess)]
      bool SetTemplate ( TemplateType type, string template );
   }
}
