/*
 * Specialises SCEntityControlContainer for SCKeyWordDocumentsView without adding members.
 */
namespace Syretec.Client.Controls;

public class SCKeyWordDocumentsViewContainer
    : SCEntityControlContainer<SCKeyWordDocumentsView>
{}
