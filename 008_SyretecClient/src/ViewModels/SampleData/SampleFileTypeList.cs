/*
 * Typed list of SampleFileType items, adding nothing to its generic base.
 */
using Syretec.Database.Entities;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleFileTypeList : Syretec.Client.ViewModel.SampleDataEntityViewModelList<SampleFileType>
{
	public SampleFileTypeList()
	{

	}
}
}
