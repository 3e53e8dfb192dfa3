/*
 * Container that hosts an SCCategoryDocumentsView through the generic SCEntityControlContainer,
 * adding no members of its own.
 */
using Syretec.Client.Controls;
using Syretec.Client.Standard;
using System.Windows;

namespace Syretec.Client.Controls
{
    public class SCCategoryDocumentsViewContainer : SCEntityControlContainer<SCCategoryDocumentsView>
    {

    }
}
