using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Counter manager que permite doar valores de contadores. Aceita solicitação de acesso concorrente
    /// </summary>
    public class CounterManager
    {
        /// <summary>
        /// This is the last number handed out from the current block.
        /// </summary>
        private long CurrentCounter;
        /// <summary>
        /// This is the last number of the reserved block. The invariant is CurrentCounter &lt;=
        /// EndCounter, and both are 0 before the first refresh.
        /// </summary>
        private long EndCounter;
        private CounterName CounterType;
        private object _lock = new object();

        /// <summary>
        /// Retorna o nome do counter manager instanciado
        /// </summary>
        public CounterName GetCounterName()
        {
            return CounterType;
        }

        /// <summary>
        /// Retorna o número atual de referência
        /// </summary>
        public long GetCurrentNumber()
        {
            return CurrentCounter;
        }

        public CounterManager(CounterName CounterType)
        {
            this.CounterType = CounterType;
        }

        /// <summary>
        /// long GetNextCounter: Accessor do número do contador com lock de concorrencia.
        /// </summary>
        /// <returns>Método que retorna o próximo número da sequencia e atualiza o intervalo atual se necessário</returns>
        public long GetNextCounter()
        {
            // The check, the refresh and the increment all sit under one lock. No number is handed
            // out twice, and no block is reserved twice by the same manager.
            lock (_lock)
            {
                if (EndedInternal())
                {
                    RefreshCounterInternal();
                }

                // The pre-increment makes the first number of a block the reserved start plus one.
                // For example, with block 100 and storage returning 1100, the numbers are 1001 to
                // 1100.
                return ++CurrentCounter;
            }
        }


        /// <summary>
        /// Método que verifica se o intervalo atual atingiu o máximo
        /// </summary>
        public bool Ended()
        {
            lock (_lock)
            {
                return EndedInternal();
            }            
        }

        private bool EndedInternal()
        {
            // This is reached only if the invariant CurrentCounter <= EndCounter has been broken.
            if (CurrentCounter > EndCounter)
                throw new InvalidOperationException("Current Counter ");

            // Equality means the block is used up and the next call must reserve again.
            return (CurrentCounter == EndCounter);
        }


        /// <summary>
        /// Método que atualiza o intervalo atual
        /// </summary>
        public void RefreshCounter()
        {
            lock (_lock)
            {
                RefreshCounterInternal();
            }
        }

        private void RefreshCounterInternal()
        {
            // The storage call runs inside the manager's lock, so every caller of this CounterName
            // waits for the round trip. The returned value is used as the last number of the new
            // block.
            var from = CounterGenerated.Repository.GetNextValue(CounterType, CounterTypes.GetCounterChunkSize(CounterType));
            CurrentCounter = from - CounterTypes.GetCounterChunkSize(CounterType);

            // This condition holds only when the block size is zero or negative.
            if (from <= CurrentCounter)
                throw new InvalidOperationException("Counter bulk reserve failed!!! [Case you are restoring the BD remember to recicle counters cache]");

            EndCounter = from;
        }
    }
}
