/*
 * Filter view model that lets an item through when any of its entity IDs is in a selected ID set,
 * optionally also passing items that carry no IDs. The selected set is connected to a multi-select
 * list through the subscribe helpers. Every set change increments IdSetVersion, so observers of
 * that property can detect selection changes even though the set object itself stays the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Client.Commands;
using Syretec.Client.ViewModel;
using Syretec.General.Collections;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public abstract class EntityMultiSelectFilterDataViewModelBase : FilterConfigViewModelBase
{
  private readonly Func<object, IEnumerable<long>?> idSetGetter;
  private readonly ObservableIDSet selectedIds;
  private long idSetVersion;
  private bool includeEntriesWithoutIds;

  protected EntityMultiSelectFilterDataViewModelBase (Func<object, IEnumerable<long>?> idSetGetter)
  {
    this.idSetGetter = idSetGetter;
    this.selectedIds = new ObservableIDSet();
    this.selectedIds.SetChanged += SelectedIds_SetChanged;
    this.idSetVersion = 0;
  }

  private void SelectedIds_SetChanged (object? sender, NotifySetChangedEventArgs<long> e)
  {
    this.IdSetVersion++;
  }

  protected void SubscribeSelectedIDSet (IMulitSelectIDSetConnector multiSelectList)
  {
    multiSelectList.Subscribe(this.selectedIds, false);
  }

  protected void UnsubscribeSelectedIDSet (IMulitSelectIDSetConnector multiSelectList)
  {
    multiSelectList.Unsubscribe(this.selectedIds);
  }

  public long IdSetVersion
  {
    get => this.idSetVersion;
    private set => this.SetPropertyValue(ref this.idSetVersion, value);
  }

  public bool IncludeEntriesWithoutIds
  {
    get => this.includeEntriesWithoutIds;
    set => this.SetPropertyValue(ref this.includeEntriesWithoutIds, value);
  }

  public override bool ItemPassesFilter (object item)
  {
    if (!this.IsFilterDefinedAndActive)
      return true;

    // Example with selection {3, 7} while the filter is active: IDs {1, 7} pass, {1, 2} fail, an
    // empty list passes only if IncludeEntriesWithoutIds is set, and null fails.
    IEnumerable<long>? ids = this.idSetGetter(item);
    if (ids is null)
      return false;

    if (!ids.Any())
      return this.IncludeEntriesWithoutIds;

    return ids.Any(id => selectedIds.Contains(id));
  }

  protected override bool CalculateIsFilterDefined ()
  {
    // The flag alone is enough for the filter to count as defined, even when nothing is selected.
    return this.IncludeEntriesWithoutIds || selectedIds.Count > 0;
  }
}
