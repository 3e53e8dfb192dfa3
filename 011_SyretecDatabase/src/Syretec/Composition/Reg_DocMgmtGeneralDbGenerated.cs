/*
 * Sets up this assembly's database composition. It first evaluates every registration marker in
 * the assembly, then registers EntityModelDocMgmt as a singleton service under its own type and
 * three model interfaces.
 */
using System;
using Syretec.Database;
using System.Runtime.CompilerServices;
using Syretec.Composition;
using Syretec.Database.Model.Reflection.EntityInfos;


namespace Syretec.Composition
{    
    public static class Reg_DocMgmtGeneralDbGenerated
    {          
        public static void Register ( IGenericRegistrationContainer c)
        {
            // The null check runs first, so nothing is registered when the container is missing.
            if (c == null) throw new ArgumentNullException(nameof(c));
   
            // Runs the assembly scan before the model registrations, so descriptors such as
            // StorageLocationDirectoryDesc are registered first.
            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_DocMgmtGeneralDbGenerated).Assembly, c); 
            
            c.RegisterSingletonServiceType<EntityModelDocMgmt>();
            // Each of the three interfaces is mapped to EntityModelDocMgmt through a singleton
            // registration.
            c.RegisterInterface4SingletonServiceType<Database.Model.Reflection.IEntityModel, EntityModelDocMgmt>();
            c.RegisterInterface4SingletonServiceType<IEntityModelDefault, EntityModelDocMgmt>();
            c.RegisterInterface4SingletonServiceType<IEntityModelDocMgmt, EntityModelDocMgmt>();
        }
    }        
}
