/*
 * Carries an operation's status and its error list. The parameterless constructor reports Success,
 * and the three-argument form seeds the list with one OperationError built from the given code and
 * description. The ErrorList getter recreates the list whenever it is null, as after
 * deserialization, which runs no constructor. Callers can therefore add errors without a null
 * check.
 */
using System.Security;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Dorvafen.ScriptExchange.DataContracts
{
    #region OperationResult

    [DataContract(Namespace = "http://dorvafen.com.au/integration/v1")]
    public class OperationResult
    {
        public OperationResult()
        {
            this.Status = OperationResultType.Success;
            this.ErrorList = new List<OperationError>();
        }
        public OperationResult(OperationResultType status)
        {
            this.Status = status;
            this.ErrorList = new List<OperationError>();
        }

        /// <summary>
        /// Status is taken as given, so an error entry can sit under any status value.
        /// </summary>
        public OperationResult(OperationResultType status, string errorCode, string errorDescription)
        {
            this.Status = status;
            this.ErrorList = new List<OperationError>();
            this.ErrorList.Add(new OperationError(errorCode, errorDescription));
        }

        [DataMember(IsRequired = true, Order = 1)]
        public OperationResultType Status { get; set; }

        private List<OperationError> _errorList;
        [DataMember(Order = 2)]
        public List<OperationError> ErrorList
        {
            get
            {
                if (_errorList == null)
                {
                    _errorList = new List<OperationError>();
                }
                return _errorList;
            }
            set { _errorList = value; }
        }
    }

    #endregion
}
