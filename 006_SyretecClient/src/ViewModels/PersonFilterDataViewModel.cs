/*
 * Multi-select document filter by person. Create supplies the base class with a getter that maps
 * an item to the ids of the persons linked to it. Persons lists the selectable persons through the
 * document-person links. Its Entities collection is subscribed as the selected id set after
 * initialization and unsubscribed in CloseData.
 */
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.Trace;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Client.ViewModels
{
    public class PersonFilterDataViewModel : EntityMultiSelectFilterDataViewModelBase
    {
        #region Construction

        /// <summary>
        /// The getter returns null when the item is not an IDocumentViewModel or its Persons is
        /// null. Otherwise it returns a lazily evaluated sequence of PersonID values; for example,
        /// a document linked to persons 4 and 9 yields 4 and 9.
        /// </summary>
        public static PersonFilterDataViewModel Create()
        {
            return new PersonFilterDataViewModel(
                (p) =>
                {
                    return (p as IDocumentViewModel)
                            ?.Persons
                            ?.ObservedEntities.Select(
                                (c) => c.PersonID);
                });
        }

        /// <summary>
        /// Protected, so instances outside subclasses are built through Create, which supplies the
        /// id getter.
        /// </summary>
        protected PersonFilterDataViewModel(Func<object, IEnumerable<long>?>? idSetGetter)
            :base(idSetGetter)
        {

        }

        #endregion

        #region Initialisation and Cleanup

        /// <summary>
        /// Declared with the non-generic EntityPathes type but built as
        /// EntityPathes&lt;PersonPath&gt;.
        /// </summary>
        private static readonly EntityPathes PATHES_PERS =
            new EntityPathes<PersonPath>();

        public ReferencedEntityListViewModelMulitSelect<IDocumentViewModel,
                                                       IDocument_PersonViewModel,
                                                        PersonViewModel,
                                                        PersonViewModelFactory> Persons { get; private set; }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            // The arguments are the entity name, the person paths, the navigation from a document
            // to its link collection, and selectors for a link's document id and person id.
            Persons = new ReferencedEntityListViewModelMulitSelect<IDocumentViewModel,
                                                       IDocument_PersonViewModel,
                                                        PersonViewModel,
                                                        PersonViewModelFactory>(
                                            Person.ENTITY_NAME,
                                            PATHES_PERS,
                                            (doc) => doc.Persons,
                                            (doc_pers) => doc_pers.DocumentID,
                                            (doc_pers) => doc_pers.PersonID);

            AddChild(evt, Persons);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // Subscribed in OnInitialized because Persons exists only after InitializeData has
            // run.
            SubscribeSelectedIDSet(Persons.Entities);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);

            // Counterpart of the subscription made in OnInitialized.
            UnsubscribeSelectedIDSet(Persons.Entities);
        }

        #endregion

    }

}
