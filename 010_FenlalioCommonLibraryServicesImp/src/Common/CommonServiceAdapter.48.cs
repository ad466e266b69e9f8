using System;
using Fenlalio.CommonLibrary.SOA;
using Dc = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// This adapter converts between service contract types and internal entity types for the
    /// common service area.
    /// </summary>
    public class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps each contract member to the internal member with the same name. The match is by
        /// name, not by underlying number, so the two enums may number their members differently
        /// without harm. When a member is added to the contract enum, a matching case must be added
        /// here, or that value will throw at run time instead of failing at compile time. The
        /// method is static and reads no instance state, so it can be called without an adapter
        /// instance.
        /// </summary>
        public static Entities.DateTypeEnum Transform(Dc.DateTypeDataContract enumDcValue)
        {
            // Case order has no effect on the result, because each case compares against a
            // distinct enum member and returns at once. A duplicated case label would be a compile
            // error, so each contract member can be mapped only once.
            switch (enumDcValue)
            {
                // Undefined is mapped explicitly and is not rejected. A default-initialized
                // contract value, which is Undefined only if that member is zero, therefore
                // converts cleanly. Callers that need a real date kind must check for Undefined
                // themselves.
                case Dc.DateTypeDataContract.Undefined: return Entities.DateTypeEnum.Undefined;
                // Every port below has the same eight kinds in the same order: early and late
                // arrival, early and late departure, start and end of cabotage, then arrival at
                // and departure from the next port. A new port needs all eight cases to keep the
                // blocks complete.
                case Dc.DateTypeDataContract.AstakosEarly_Arrival: return Entities.DateTypeEnum.AstakosEarly_Arrival;
                case Dc.DateTypeDataContract.AstakosLate_Arrival: return Entities.DateTypeEnum.AstakosLate_Arrival;
                case Dc.DateTypeDataContract.AstakosEarly_Departure: return Entities.DateTypeEnum.AstakosEarly_Departure;
                case Dc.DateTypeDataContract.AstakosLate_Departure: return Entities.DateTypeEnum.AstakosLate_Departure;
                case Dc.DateTypeDataContract.AstakosStart_of_Cabotage: return Entities.DateTypeEnum.AstakosStart_of_Cabotage;
                case Dc.DateTypeDataContract.AstakosEnd_of_Cabotage: return Entities.DateTypeEnum.AstakosEnd_of_Cabotage;
                case Dc.DateTypeDataContract.AstakosArrival_at_next_port: return Entities.DateTypeEnum.AstakosArrival_at_next_port;
                case Dc.DateTypeDataContract.AstakosDeparture_from_next_port: return Entities.DateTypeEnum.AstakosDeparture_from_next_port;
                case Dc.DateTypeDataContract.LefkadaEarly_Arrival: return Entities.DateTypeEnum.LefkadaEarly_Arrival;
                case Dc.DateTypeDataContract.LefkadaLate_Arrival: return Entities.DateTypeEnum.LefkadaLate_Arrival;
                case Dc.DateTypeDataContract.LefkadaEarly_Departure: return Entities.DateTypeEnum.LefkadaEarly_Departure;
                case Dc.DateTypeDataContract.LefkadaLate_Departure: return Entities.DateTypeEnum.LefkadaLate_Departure;
                case Dc.DateTypeDataContract.LefkadaStart_of_Cabotage: return Entities.DateTypeEnum.LefkadaStart_of_Cabotage;
                case Dc.DateTypeDataContract.LefkadaEnd_of_Cabotage: return Entities.DateTypeEnum.LefkadaEnd_of_Cabotage;
                case Dc.DateTypeDataContract.LefkadaArrival_at_next_port: return Entities.DateTypeEnum.LefkadaArrival_at_next_port;
                case Dc.DateTypeDataContract.LefkadaDeparture_from_next_port: return Entities.DateTypeEnum.LefkadaDeparture_from_next_port;
                case Dc.DateTypeDataContract.VassilikiEarly_Arrival: return Entities.DateTypeEnum.VassilikiEarly_Arrival;
                case Dc.DateTypeDataContract.VassilikiLate_Arrival: return Entities.DateTypeEnum.VassilikiLate_Arrival;
                case Dc.DateTypeDataContract.VassilikiEarly_Departure: return Entities.DateTypeEnum.VassilikiEarly_Departure;
                case Dc.DateTypeDataContract.VassilikiLate_Departure: return Entities.DateTypeEnum.VassilikiLate_Departure;
                case Dc.DateTypeDataContract.VassilikiStart_of_Cabotage: return Entities.DateTypeEnum.VassilikiStart_of_Cabotage;
                case Dc.DateTypeDataContract.VassilikiEnd_of_Cabotage: return Entities.DateTypeEnum.VassilikiEnd_of_Cabotage;
                case Dc.DateTypeDataContract.VassilikiArrival_at_next_port: return Entities.DateTypeEnum.VassilikiArrival_at_next_port;
                case Dc.DateTypeDataContract.VassilikiDeparture_from_next_port: return Entities.DateTypeEnum.VassilikiDeparture_from_next_port;
                case Dc.DateTypeDataContract.PatrasEarly_Arrival: return Entities.DateTypeEnum.PatrasEarly_Arrival;
                case Dc.DateTypeDataContract.PatrasLate_Arrival: return Entities.DateTypeEnum.PatrasLate_Arrival;
                case Dc.DateTypeDataContract.PatrasEarly_Departure: return Entities.DateTypeEnum.PatrasEarly_Departure;
                case Dc.DateTypeDataContract.PatrasLate_Departure: return Entities.DateTypeEnum.PatrasLate_Departure;
                case Dc.DateTypeDataContract.PatrasStart_of_Cabotage: return Entities.DateTypeEnum.PatrasStart_of_Cabotage;
                case Dc.DateTypeDataContract.PatrasEnd_of_Cabotage: return Entities.DateTypeEnum.PatrasEnd_of_Cabotage;
                case Dc.DateTypeDataContract.PatrasArrival_at_next_port: return Entities.DateTypeEnum.PatrasArrival_at_next_port;
                case Dc.DateTypeDataContract.PatrasDeparture_from_next_port: return Entities.DateTypeEnum.PatrasDeparture_from_next_port;
                case Dc.DateTypeDataContract.IgoumenitsaEarly_Arrival: return Entities.DateTypeEnum.IgoumenitsaEarly_Arrival;
                case Dc.DateTypeDataContract.IgoumenitsaLate_Arrival: return Entities.DateTypeEnum.IgoumenitsaLate_Arrival;
                case Dc.DateTypeDataContract.IgoumenitsaEarly_Departure: return Entities.DateTypeEnum.IgoumenitsaEarly_Departure;
                case Dc.DateTypeDataContract.IgoumenitsaLate_Departure: return Entities.DateTypeEnum.IgoumenitsaLate_Departure;
                case Dc.DateTypeDataContract.IgoumenitsaStart_of_Cabotage: return Entities.DateTypeEnum.IgoumenitsaStart_of_Cabotage;
                case Dc.DateTypeDataContract.IgoumenitsaEnd_of_Cabotage: return Entities.DateTypeEnum.IgoumenitsaEnd_of_Cabotage;
                case Dc.DateTypeDataContract.IgoumenitsaArrival_at_next_port: return Entities.DateTypeEnum.IgoumenitsaArrival_at_next_port;
                case Dc.DateTypeDataContract.IgoumenitsaDeparture_from_next_port: return Entities.DateTypeEnum.IgoumenitsaDeparture_from_next_port;
                case Dc.DateTypeDataContract.KatakolonEarly_Arrival: return Entities.DateTypeEnum.KatakolonEarly_Arrival;
                case Dc.DateTypeDataContract.KatakolonLate_Arrival: return Entities.DateTypeEnum.KatakolonLate_Arrival;
                case Dc.DateTypeDataContract.KatakolonEarly_Departure: return Entities.DateTypeEnum.KatakolonEarly_Departure;
                case Dc.DateTypeDataContract.KatakolonLate_Departure: return Entities.DateTypeEnum.KatakolonLate_Departure;
                case Dc.DateTypeDataContract.KatakolonStart_of_Cabotage: return Entities.DateTypeEnum.KatakolonStart_of_Cabotage;
                case Dc.DateTypeDataContract.KatakolonEnd_of_Cabotage: return Entities.DateTypeEnum.KatakolonEnd_of_Cabotage;
                case Dc.DateTypeDataContract.KatakolonArrival_at_next_port: return Entities.DateTypeEnum.KatakolonArrival_at_next_port;
                case Dc.DateTypeDataContract.KatakolonDeparture_from_next_port: return Entities.DateTypeEnum.KatakolonDeparture_from_next_port;
                case Dc.DateTypeDataContract.ItiMarathonasEarly_Arrival: return Entities.DateTypeEnum.ItiMarathonasEarly_Arrival;
                case Dc.DateTypeDataContract.ItiMarathonasLate_Arrival: return Entities.DateTypeEnum.ItiMarathonasLate_Arrival;
                case Dc.DateTypeDataContract.ItiMarathonasEarly_Departure: return Entities.DateTypeEnum.ItiMarathonasEarly_Departure;
                case Dc.DateTypeDataContract.ItiMarathonasLate_Departure: return Entities.DateTypeEnum.ItiMarathonasLate_Departure;
                case Dc.DateTypeDataContract.ItiMarathonasStart_of_Cabotage: return Entities.DateTypeEnum.ItiMarathonasStart_of_Cabotage;
                case Dc.DateTypeDataContract.ItiMarathonasEnd_of_Cabotage: return Entities.DateTypeEnum.ItiMarathonasEnd_of_Cabotage;
                case Dc.DateTypeDataContract.ItiMarathonasArrival_at_next_port: return Entities.DateTypeEnum.ItiMarathonasArrival_at_next_port;
                case Dc.DateTypeDataContract.ItiMarathonasDeparture_from_next_port: return Entities.DateTypeEnum.ItiMarathonasDeparture_from_next_port;
                case Dc.DateTypeDataContract.KythiraEarly_Arrival: return Entities.DateTypeEnum.KythiraEarly_Arrival;
                case Dc.DateTypeDataContract.KythiraLate_Arrival: return Entities.DateTypeEnum.KythiraLate_Arrival;
                case Dc.DateTypeDataContract.KythiraEarly_Departure: return Entities.DateTypeEnum.KythiraEarly_Departure;
                case Dc.DateTypeDataContract.KythiraLate_Departure: return Entities.DateTypeEnum.KythiraLate_Departure;
                case Dc.DateTypeDataContract.KythiraStart_of_Cabotage: return Entities.DateTypeEnum.KythiraStart_of_Cabotage;
                case Dc.DateTypeDataContract.KythiraEnd_of_Cabotage: return Entities.DateTypeEnum.KythiraEnd_of_Cabotage;
                case Dc.DateTypeDataContract.KythiraArrival_at_next_port: return Entities.DateTypeEnum.KythiraArrival_at_next_port;
                case Dc.DateTypeDataContract.KythiraDeparture_from_next_port: return Entities.DateTypeEnum.KythiraDeparture_from_next_port;
                // The Kerkyra and Corfu blocks are separate members in both enums and map
                // independently. Merging or dropping either one changes which contract values are
                // accepted.
                case Dc.DateTypeDataContract.KerkyraEarly_Arrival: return Entities.DateTypeEnum.KerkyraEarly_Arrival;
                case Dc.DateTypeDataContract.KerkyraLate_Arrival: return Entities.DateTypeEnum.KerkyraLate_Arrival;
                case Dc.DateTypeDataContract.KerkyraEarly_Departure: return Entities.DateTypeEnum.KerkyraEarly_Departure;
                case Dc.DateTypeDataContract.KerkyraLate_Departure: return Entities.DateTypeEnum.KerkyraLate_Departure;
                case Dc.DateTypeDataContract.KerkyraStart_of_Cabotage: return Entities.DateTypeEnum.KerkyraStart_of_Cabotage;
                case Dc.DateTypeDataContract.KerkyraEnd_of_Cabotage: return Entities.DateTypeEnum.KerkyraEnd_of_Cabotage;
                case Dc.DateTypeDataContract.KerkyraArrival_at_next_port: return Entities.DateTypeEnum.KerkyraArrival_at_next_port;
                case Dc.DateTypeDataContract.KerkyraDeparture_from_next_port: return Entities.DateTypeEnum.KerkyraDeparture_from_next_port;
                case Dc.DateTypeDataContract.CorfuEarly_Arrival: return Entities.DateTypeEnum.CorfuEarly_Arrival;
                case Dc.DateTypeDataContract.CorfuLate_Arrival: return Entities.DateTypeEnum.CorfuLate_Arrival;
                case Dc.DateTypeDataContract.CorfuEarly_Departure: return Entities.DateTypeEnum.CorfuEarly_Departure;
                case Dc.DateTypeDataContract.CorfuLate_Departure: return Entities.DateTypeEnum.CorfuLate_Departure;
                case Dc.DateTypeDataContract.CorfuStart_of_Cabotage: return Entities.DateTypeEnum.CorfuStart_of_Cabotage;
                case Dc.DateTypeDataContract.CorfuEnd_of_Cabotage: return Entities.DateTypeEnum.CorfuEnd_of_Cabotage;
                case Dc.DateTypeDataContract.CorfuArrival_at_next_port: return Entities.DateTypeEnum.CorfuArrival_at_next_port;
                case Dc.DateTypeDataContract.CorfuDeparture_from_next_port: return Entities.DateTypeEnum.CorfuDeparture_from_next_port;
                case Dc.DateTypeDataContract.SouthEuboeaEarly_Arrival: return Entities.DateTypeEnum.SouthEuboeaEarly_Arrival;
                case Dc.DateTypeDataContract.SouthEuboeaLate_Arrival: return Entities.DateTypeEnum.SouthEuboeaLate_Arrival;
                case Dc.DateTypeDataContract.SouthEuboeaEarly_Departure: return Entities.DateTypeEnum.SouthEuboeaEarly_Departure;
                case Dc.DateTypeDataContract.SouthEuboeaLate_Departure: return Entities.DateTypeEnum.SouthEuboeaLate_Departure;
                case Dc.DateTypeDataContract.SouthEuboeaStart_of_Cabotage: return Entities.DateTypeEnum.SouthEuboeaStart_of_Cabotage;
                case Dc.DateTypeDataContract.SouthEuboeaEnd_of_Cabotage: return Entities.DateTypeEnum.SouthEuboeaEnd_of_Cabotage;
                case Dc.DateTypeDataContract.SouthEuboeaArrival_at_next_port: return Entities.DateTypeEnum.SouthEuboeaArrival_at_next_port;
                case Dc.DateTypeDataContract.SouthEuboeaDeparture_from_next_port: return Entities.DateTypeEnum.SouthEuboeaDeparture_from_next_port;
                // Breaking out instead of throwing inside the switch keeps one exit for every
                // unmatched value. Every listed case returns directly, so control only reaches the
                // end of the method through this branch.
                default: break;
            }
            // Any value without a case ends here, including an integer cast to the contract type
            // that matches no named member. It throws rather than returning Undefined, so an
            // unmapped kind can never pass silently as "no date kind". NotSupportedException
            // carries no message, so callers that log it cannot tell which value failed.
            throw new NotSupportedException();
        }
    }
}
