/*
 * Extension that flattens a change-log list into one event list: it skips null logs, concatenates
 * their EntityEvents, then sorts them ascending by ListPosition.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
	public static class EntityChangeLogHelper
	{
		public static List<IEntityEventData> GetOrderedEventList(this IEntityChangeLogList data)
		{
			if (data == null) {
				throw new ArgumentNullException(nameof(data));
			}

			return data.ChangeLogs.Where(c => c != null).SelectMany(c => c.EntityEvents).OrderBy(c => c.ListPosition).ToList();
		}
	}
}
