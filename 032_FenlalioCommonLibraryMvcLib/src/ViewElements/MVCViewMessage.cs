/*
 * Serializable IMessage implementation that holds a message's text, its MessageType, an optional
 * sentence code with a list of values, and a ShowAsLink flag. Every member is a plain get/set with
 * no validation, so unset references stay null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    [Serializable]
    public class MVCViewMessage : IMessage
    {

        /// <summary>
        /// Null until assigned; no list is created on construction.
        /// </summary>
        private List<Object> _SentenceValues;
        private String _text;
        private MessageType _type;

        public String SentenceCode { get; set; }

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
        /// Defaults to true, so ShowAsLink is false only after an explicit assignment.
        /// </summary>
        private bool _showAsLink = true;
        public bool ShowAsLink
        {
            get
            {
                return _showAsLink;
            }
            set
            {
                _showAsLink = value;
            }
        }
    }
}
