using Syretec.General.Communication;
using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="StorageLocationDirectory_Evaluation"/> beyond those of <see
    /// cref="IEntity"/>. Navigation properties stay on the implementing classes, which type them
    /// each in their own way.
    /// </summary>
    public interface IStorageLocationDirectory_Evaluation : IEntity
    {
        long StorageLocationDirectoryID { get; set; }
        long? DocumentCategoryID { get; set; }
        long? DocumentKeyWordID { get; set; }
        long? DocumentKindID { get; set; }
        long? DocumentOrganizationID { get; set; }
        long? DocumentPersonID { get; set; }
        int Position { get; set; }
        string Expression { get; set; }
        EvaluationExpressionType EvaluationType { get; set; }
    }
}
