/*
 * Exposes one shared document-management entity model through the Instance of a static
 * SingletonCreator field.
 */
using System.Diagnostics.Contracts;
using Syretec.Database.Model.Reflection.EntityInfos;

namespace Syretec.Client.Composition;

public static class UIDataDocMgmt
{
  public static IEntityModelDocMgmt DocMgmtEntityModel => docMgmtEntityModel.Instance;

  private static readonly SingletonCreator<IEntityModelDocMgmt> docMgmtEntityModel = new();
}
