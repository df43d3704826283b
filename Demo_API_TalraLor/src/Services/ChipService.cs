using System;
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.Services
{
    /// <summary>
    /// Posts the state flags of one chip. Each call sends a new record stamped with the local
    /// current time and the chip's customer.
    /// </summary>
    public class ChipService
    {
        private ChipViewModel _chip;
        private readonly IRinceFactory _rinceFactory;
        private readonly IWashFactory _washFactory;
        private readonly IBlackFactory _blackFactory;

        public ChipService(ChipViewModel chip, IRinceFactory rinceFactory, IWashFactory washFactory, IBlackFactory blackFactory)
        {
            _chip = chip;
            _rinceFactory = rinceFactory;
            _washFactory = washFactory;
            _blackFactory = blackFactory;
        }

        /// <summary>
        /// The chip whose flags are posted; ChipUI points it at itself, as it holds the flags that
        /// change.
        /// </summary>
        internal ChipViewModel Chip { set { _chip = value; } }

        public Black UpdateBlack()
        {
            var blackToSend = _blackFactory.Create(_chip.Id, _chip.IsBlack, DateTime.Now, _chip.CustomerId);            
            // The post is outside the try, so transport errors pass through unchanged. Only a
            // reply that cannot be deserialized is rethrown, with the response text as the
            // message.
            var r = RESTHandler.PostObject("Blacks/", blackToSend);            
            Black updatedBlack = null;
            try
            {
                updatedBlack = JsonConvert.DeserializeObject<Black>(r);
            }
            catch (Exception)
            {
                throw new Exception(r);
            }
            return updatedBlack;
        }

        public Wash UpdateWash()
        {
            var washToSend = _washFactory.Create(_chip.Id, _chip.ToWash, DateTime.Now, _chip.CustomerId);
            // The post is outside the try, so transport errors pass through unchanged. Only a
            // reply that cannot be deserialized is rethrown, with the response text as the
            // message.
            var r = RESTHandler.PostObject("Washes/", washToSend);            
            Wash updatedWash = null;
            try
            {
                updatedWash = JsonConvert.DeserializeObject<Wash>(r);
            }
            catch (Exception)
            {
                throw new Exception(r);
            }
            return updatedWash;
        }

        public Rince UpdateRince()
        {
            var rinceToSend = _rinceFactory.Create(_chip.Id, _chip.ToRince, DateTime.Now, _chip.CustomerId);
            Rince updatedRince = null;
            var r = "";
            try
            {
                // Here the post is inside the try; a failed post leaves r empty and passes through
                // unchanged. Only a reply that cannot be deserialized is rethrown, with the response
                // text as the message.
                r = RESTHandler.PostObject("Rinces/", rinceToSend);
                updatedRince = JsonConvert.DeserializeObject<Rince>(r);
            }
            catch (Exception) when (r != "")
            {
                throw new Exception(r);
            }
            return updatedRince;
        }
    }
}
