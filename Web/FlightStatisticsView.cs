/*
 * Entity class for one FlightStatisticsView row, mapped to the DatabaseModel type of that name and
 * marked for data contract serialization. TimeStamp, Arrivals and Departures together form the
 * entity key and cannot be null, while Total is an optional non-key count. Every setter wraps its
 * store in ReportPropertyChanging and ReportPropertyChanged so the context's change tracking sees
 * the edit. CreateFlightStatisticsView builds an instance from the three required key values.
 */
namespace TimeBarFirstLook_WCF_RIA.Web {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference keeps object identity when the data contract serializer writes the same entity
    /// more than once.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DatabaseModel", Name="FlightStatisticsView")]
    public class FlightStatisticsView : EntityObject {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime TimeStamp {
            get {
                return _TimeStamp;
            }
            set {
                // An equal value is ignored, so no change is reported and the entity is not marked
                // as modified.
                if ((_TimeStamp != value)) {
                    ReportPropertyChanging("TimeStamp");
                    _TimeStamp = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TimeStamp");
                }
            }
        }
        private global::System.DateTime _TimeStamp;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Arrivals {
            get {
                return _Arrivals;
            }
            set {
                // Same guard as TimeStamp: setting Arrivals from 12 to 12 raises no events, while
                // 12 to 13 reports both the changing and the changed event.
                if ((_Arrivals != value)) {
                    ReportPropertyChanging("Arrivals");
                    _Arrivals = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Arrivals");
                }
            }
        }
        private global::System.Int32 _Arrivals;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Departures {
            get {
                return _Departures;
            }
            set {
                // Departures uses the same equality guard as the other key properties.
                if ((_Departures != value)) {
                    ReportPropertyChanging("Departures");
                    _Departures = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Departures");
                }
            }
        }
        private global::System.Int32 _Departures;
        
        /// <summary>
        /// Nullable and outside the key, so a row can leave Total empty.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> Total {
            get {
                return _Total;
            }
            set {
                // Unlike the key setters, there is no equality check here, so assigning the
                // current value, even null, still reports a change.
                ReportPropertyChanging("Total");
                _Total = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Total");
            }
        }
        private Nullable<global::System.Int32> _Total;
        
        #region Factory Method
        
        /// <summary>
        /// Create a new FlightStatisticsView object.
        /// </summary>
        /// <param name="timeStamp">Initial value of the TimeStamp property.</param>
        /// <param name="arrivals">Initial value of the Arrivals property.</param>
        /// <param name="departures">Initial value of the Departures property.</param>
        public static FlightStatisticsView CreateFlightStatisticsView(global::System.DateTime timeStamp, global::System.Int32 arrivals, global::System.Int32 departures) {
            // Total is not set here and stays null until assigned.
            FlightStatisticsView flightStatisticsView = new FlightStatisticsView();
            flightStatisticsView.TimeStamp = timeStamp;
            flightStatisticsView.Arrivals = arrivals;
            flightStatisticsView.Departures = departures;
            return flightStatisticsView;
        }
        #endregion
        
    }
}
