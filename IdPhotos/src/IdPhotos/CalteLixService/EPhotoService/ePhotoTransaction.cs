using System;
using System.Collections.Generic;
using System.Linq;

namespace IdPhotos.CalteLixService.EPhotoService
{
    public enum TransactionState
    {
        Pending,
        SendStart
    }

    /// <summary>One ePhoto being sent: its code (LogicalId), the format it is for, and how far it got.</summary>
    public class ePhotoTransaction
    {
        public string LogicalId { get; set; }
        public string SpecificationHash { get; set; }
        public string ExternalIdSpecificationId { get; set; }
        public TransactionState State { get; set; }

        /// <summary>The transactions not yet finished, oldest first.</summary>
        public static List<ePhotoTransaction> GetPendingTransactions()
        {
            return new List<ePhotoTransaction>(Program.TransactionController.Transactions);
        }

        public static List<ePhotoTransaction> FilterOutByState(List<ePhotoTransaction> list, TransactionState state)
        {
            return list.Where(t => t.State == state).ToList();
        }
    }

    /// <summary>Opens ePhoto transactions and tells which one is current (the newest whose send started).</summary>
    public class ePhotoTransactionController
    {
        public readonly List<ePhotoTransaction> Transactions = new List<ePhotoTransaction>();

        public string TransactionId { get; private set; }

        public void Refresh()
        {
            TransactionId = ePhotoTransaction.FilterOutByState(Transactions, TransactionState.SendStart).LastOrDefault()?.LogicalId;
        }

        public ePhotoTransaction NewTransaction(ePhotoTransaction transaction)
        {
            transaction.LogicalId = Guid.NewGuid().ToString("N");
            Transactions.Add(transaction);
            TransactionId = transaction.LogicalId;
            return transaction;
        }
    }
}
