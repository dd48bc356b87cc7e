namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Defines the header for an dorvafen service call.
   /// </summary>
   public class MessageHeader
   {
      public MessageHeader()
      {
         this.OperationResult = new OperationResult();
      }

      public OperationResult OperationResult { get; set; }
      public int SenderId { get; set; }
      public int ReceiverId { get; set; }

      /// <summary>
      /// Only a Success status counts as valid; any other status, including the default, returns
      /// false.
      /// </summary>
      public bool IsValid()
      {
         return this.OperationResult.Status == OperationResultType.Success;
      }
   }
}
