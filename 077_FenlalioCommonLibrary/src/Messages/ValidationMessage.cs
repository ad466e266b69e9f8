/*
 * Serializable IMessage that carries a sentence code with a list of values, a literal Text and a
 * MessageType, all as plain settable properties without validation; only ShowAsLink is fixed.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Messages
{
    [Serializable()]
    public class ValidationMessage : IMessage
    {

        String _SentenceCode;
        public String SentenceCode
        {
            get
            {
                return _SentenceCode;
            }
            set
            {
                _SentenceCode = value;
            }
        }

        /// <summary>
        /// Null until assigned, so a caller must set a list before adding values to it.
        /// </summary>
        List<Object> _SentenceValues;
        public List<Object> SentenceValues
        {
            get
            {
                return _SentenceValues;
            }
            set
            {
                _SentenceValues = value;
            }
        }

        String _text;
        public String Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        MessageType _type;
        public MessageType MessageType
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// True for every instance; there is no setter.
        /// </summary>
        public bool ShowAsLink
        {
            get
            {
                return true;
            }
        }
    }
}
