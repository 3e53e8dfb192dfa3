/*
 * Fixes the person panel's item control to SCPersonSimpleView, so each listed person is shown with
 * that view; all behaviour comes from SCPersonPanelBase.
 */
using System.Linq.Expressions;

using System.Windows;
using System.Windows.Controls;

using Syretec.Database;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.DocMgmt.Com.Db;
using Syretec.DocMgmt.Client.Db;
using Syretec.General.Trace;
using Syretec.Client.Standard;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
	public class SCPersonPanel : SCPersonPanelBase<SCPersonSimpleView>
	{
	}
}
