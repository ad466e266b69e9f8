/*
 * Extends the generated batch input process entity with two behaviours. The unique identifier is
 * filled in lazily from the process name. Incoming batch input parameters are converted into
 * stored process parameter records. AddParameter maps the parameter's generic value type to a
 * DataTypeEnum, copies its name and appends the record to Parameters.
 */
using System;
using System.Transactions;
using AlneDex.BatchInput.Common.Parameters;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using AlneDex.BatchInput.Common.Interfaces;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
	[Serializable]
	public class BatchInputProcess : BatchInputProcessGenerated
    {
	    public override string UniqueIdentifier
	    {
	        get
	        {
                // A null, empty or whitespace identifier is replaced by the current Name and
                // written back through the base setter. Later Name changes therefore leave it as
                // it is. If Name is itself blank, the same check runs again on the next read.
                if (string.IsNullOrWhiteSpace(base.UniqueIdentifier))
                {
                    base.UniqueIdentifier = GenerateUniqueIdentifier();
                }

	            return base.UniqueIdentifier;
	        }
	        set
	        {
	            base.UniqueIdentifier = value;
	        }
	    }

	    private string GenerateUniqueIdentifier()
	    {
	        //unique identifier should be Name only
	        return Name;
	    }

        public void AddParameter(IBatchInputParameter param)
        {
            // User-code and company-code parameters are skipped without adding anything to
            // Parameters.
            if (param is UserCodeBatchInputParameter ||
                param is CompanyCodeBatchInputParameter)
            {
                return;
            }
            var p = new BatchInputProcessParameter();
            // The checks use `is`, so a subclass of BatchInputParameter<long> also maps to Int64.
            // Each value type maps to its own enum member; int maps to Int, not Int64.
            if (param is BatchInputParameter<long>)
            {
                p.Type = DataTypeEnum.Int64;
            }
            else if (param is BatchInputParameter<string>)
            {
                p.Type = DataTypeEnum.String;
            }
            else if (param is BatchInputParameter<bool>)
            {
                p.Type = DataTypeEnum.Boolean;
            }
            else if (param is BatchInputParameter<short>)
            {
                p.Type = DataTypeEnum.Short;
            }
            else if (param is BatchInputParameter<int>)
            {
                p.Type = DataTypeEnum.Int;
            }
            else if (param is BatchInputParameter<float>)
            {
                p.Type = DataTypeEnum.Float;
            }
            else if (param is BatchInputParameter<DateTime>)
            {
                p.Type = DataTypeEnum.DateTime;
            }
            else if (param is BatchInputParameter<decimal>)
            {
                p.Type = DataTypeEnum.Decimal;
            }
            else if (param is BatchInputParameter<double>)
            {
                p.Type = DataTypeEnum.Double;
            }
            else if (param is BatchInputParameter<Guid>)
            {
                p.Type = DataTypeEnum.Guid;
            }
            else
            {
                // An unmapped value type, such as BatchInputParameter<byte>, throws before
                // Parameters is touched.
                throw new ArgumentException("Unknown Batch Input Parameter type.");
            }
            // Only the name and data type are copied; the parameter's value is not.
            p.Name = param.Name;
            Parameters.Add(p);
        }
    }
}
