/*
 * Connects one source set to many target sets and keeps one ObservableSetConnector per target in a
 * dictionary. Connect reuses a target's connector if it has one. Because StartConnection drops the
 * old link first, calling Connect again for a target re-links it with the new direction rather
 * than adding a second subscription. Disconnect stops one connector and forgets it; Close does the
 * same for every target.
 */
namespace Syretec.General.Collections
{
    using System.Collections.Generic;

    public class ObservableSetConnectorManager<TItem>
    {
        private readonly Dictionary<IObservableSet<TItem>, ObservableSetConnector<TItem>> connectorDict;
        private readonly IObservableSet<TItem> source;

        public ObservableSetConnectorManager(IObservableSet<TItem> source)
        {
            this.source = source;
            this.connectorDict = new Dictionary<IObservableSet<TItem>, ObservableSetConnector<TItem>>();
        }

        public void Connect(IObservableSet<TItem> target, bool isTwoWay)
        {
            if (!this.connectorDict.TryGetValue(target, out ObservableSetConnector<TItem> connector))
            {
                connector = new ObservableSetConnector<TItem>();
                this.connectorDict.Add(target, connector);
            }

            connector.StartConnection(target, this.source, isTwoWay);
        }

        public void Disconnect(IObservableSet<TItem> target)
        {
            if (this.connectorDict.TryGetValue(target, out ObservableSetConnector<TItem> connector))
            {
                connector.StopConnection();
                this.connectorDict.Remove(target);
            }
        }

        public void Close()
        {
            foreach (ObservableSetConnector<TItem> connector in this.connectorDict.Values)
            {
                connector.StopConnection();
            }

            this.connectorDict.Clear();
        }
    }
}
