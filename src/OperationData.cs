/*
 * Serializable snapshot of an operation: its progress, finished and cancelable flags, state and
 * context, plus the Identifiable base members.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive {
    [DataContract]
    public class OperationData : Identifiable {
        [DataMember]
        public int Progress;
        [DataMember]
        public bool Finished;
        [DataMember]
        public bool Cancelable;
        [DataMember]
        public OperationState State;
        [DataMember]
        public OperationContextData Context;
    }
}
