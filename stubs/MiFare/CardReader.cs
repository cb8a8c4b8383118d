// Stand-in for the MiFare RFID reader library (a device). This machine has no smart-card reader,
// so FindAsync reports that none was found, as the library does when no reader is plugged in.
using System;
using System.Threading.Tasks;
using MiFare.Classic;
using MiFare.Devices;
using MiFare.Exceptions;

namespace MiFare
{
    public static class CardReader
    {
        public static Task<SmartCardReader> FindAsync()
        {
            // This stub returns a faulted task on every call, so no reader is ever found even when
            // one is attached, unlike the library, which looks for attached readers.
            return Task.FromException<SmartCardReader>(new ReaderNotFoundException("No smart card reader found"));
        }
    }

    public static class FactoryMethods
    {
        public static MiFareCard CreateMiFareCard(SmartCard card)
        {
            return new MiFareCard(card);
        }
    }
}

namespace MiFare.Exceptions
{
    public class ReaderNotFoundException : Exception
    {
        public ReaderNotFoundException(string message) : base(message)
        {
        }
    }
}

namespace MiFare.Devices
{
    public class SmartCard
    {
        public SmartCard(byte[] uid)
        {
            Uid = uid;
        }

        public byte[] Uid { get; }
    }

    public class CardAddedEventArgs : EventArgs
    {
        public SmartCard SmartCard { get; set; }
    }

    public class CardRemovedEventArgs : EventArgs
    {
    }

    public class SmartCardReader
    {
        public string Name { get; set; }

        public event EventHandler<CardAddedEventArgs> CardAdded;
        public event EventHandler<CardRemovedEventArgs> CardRemoved;
    }
}

namespace MiFare.Classic
{
    public class MiFareCard
    {
        private readonly SmartCard card;

        public MiFareCard(SmartCard card)
        {
            this.card = card;
        }

        public Task<byte[]> GetUid()
        {
            return Task.FromResult(card.Uid);
        }
    }
}
