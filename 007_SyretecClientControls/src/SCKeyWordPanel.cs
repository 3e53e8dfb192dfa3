/*
 * Closes SCKeyWordPanelBase over SCKeyWordSimpleView and adds no members.
 */
namespace Syretec.Client.Controls;

public class SCKeyWordPanel
    : SCKeyWordPanelBase<SCKeyWordSimpleView>
{}
