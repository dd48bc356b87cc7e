/*
 * Contract for editable records with an ID, a read-only type, a description, last-modified audit
 * fields, a disabled flag and a Clone method.
 */
using System;

namespace Dorvafen.ScriptExchange.DataContracts
{
    public interface IModifiable
    {
        int ID { get; set; }

        String Type { get; }

        String Description { get; set; }

        DateTime ModifiedDate { get; set; }

        String ModifiedByUser { get; set; }

        Boolean IsDisabled { get; set; }

        IModifiable Clone();
    }
}
