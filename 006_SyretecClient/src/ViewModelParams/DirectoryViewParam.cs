/*
 * Immutable pair of a root path and a selected path, equal when both strings match ordinally.
 */
using System;

namespace Syretec.Client.ViewModelParams;

public struct DirectoryViewParam:
    IEquatable<DirectoryViewParam>
{
    #region Constructors

    /// <summary>
    /// Null arguments are stored as empty strings, so a null path and "" produce equal values.
    /// </summary>
    public DirectoryViewParam( string rootPath, string selectedPath )
    {
        RootPath = rootPath ?? String.Empty;
        SelectedPath = selectedPath ?? String.Empty;
    }

    #endregion

    #region Properties

    public String RootPath { get; }

    public String SelectedPath { get; }

    #endregion

    #region Methods

    /// <summary>
    /// Any object that is not a boxed DirectoryViewParam, null included, is unequal.
    /// </summary>
    public override Boolean Equals( Object obj ) => obj switch
    {
        DirectoryViewParam other => Equals( other ),
        _ => false
    };

    public Boolean Equals( DirectoryViewParam other )
    {
        if( other.RootPath != RootPath )
            return false;

        if( other.SelectedPath != SelectedPath )
            return false;

        return true;
    }

    /// <summary>
    /// Hashes the same two fields that Equals compares, keeping equal values on equal hashes.
    /// </summary>
    public override Int32 GetHashCode() => (RootPath, SelectedPath).GetHashCode();

    #endregion
}
