/*
 * Builds the model for a user image uploader. ExecuteInternal creates a fresh Output and copies
 * InCommunity into it. Only when crop data, image and file id are all non-empty does it copy the
 * image fields and resolve a public URI for the image. It then makes sure FileExtension rows named
 * png, jpg, jpeg and gif exist, saving any that are missing. Finally it reloads every extension
 * and writes the ids of those four as a '|'-delimited string to Output.WhiteListIds. Input must be
 * set before execution, and the ids are read only after the missing rows have been saved, so rows
 * added in the same run are included.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class InitUserImageUploaderModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitUserImageUploaderModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Documents.InitUserImageUploaderModel", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        public InitUserImageUploaderModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        public InitUserImageUploaderModelBusinessTransactionInput Input { get; set; }
        public InitUserImageUploaderModelBusinessTransactionOuput Output { get; set; }
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class InitUserImageUploaderModelBusinessTransaction : InitUserImageUploaderModelBusinessTransactionGenerated
    {
        public InitUserImageUploaderModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        public InitUserImageUploaderModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public InitUserImageUploaderModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

        protected override void ExecuteInternal()
        {
            // Unlike the sibling transactions, this always replaces Output, so any Output set by
            // the caller is discarded.
            Output = new InitUserImageUploaderModelBusinessTransactionOuput();

            Output.InCommunity = Input.InCommunity;

            // Input is dereferenced without a null check, so it must be assigned first. If any of
            // the three strings is null or empty, UserImage, UserPhotoFileId, UserImagePath and
            // ImageData all stay null.
            if (Input.UserImageCropData != null && Input.UserImageCropData != string.Empty && Input.UserImage != null && Input.UserImage != string.Empty && Input.UserPhotoFileId != null && Input.UserPhotoFileId != string.Empty)
            {
                Output.UserImage = Input.UserImage;
                Output.UserPhotoFileId = Input.UserPhotoFileId;
                // WritePhoto only asks the archive client for a public file URI; no image data is
                // stored here.
                string documentPath = WritePhoto(Output.UserPhotoFileId, Output.UserImage);
                Output.UserImagePath = documentPath;
                Output.ImageData = Input.UserImageCropData;
            }
            FillWhiteListIdsList();
        }

        /// <summary>
        /// With both arguments non-empty, returns ClientArchive.RetrievePublicFileURI(imageHash,
        /// PhotoImage). Otherwise it returns the fixed relative path "Images/default_photo.png".
        /// ExecuteInternal calls it only after checking both values, so that fallback is not
        /// reached from there.
        /// </summary>
        private string WritePhoto(string imageHash, string PhotoImage)
        {
            string retString;

            if (!string.IsNullOrEmpty(imageHash) && !string.IsNullOrEmpty(PhotoImage))
            {
                AlneDex.Archive.Client.ClientArchive ca = new AlneDex.Archive.Client.ClientArchive();
                retString = ca.RetrievePublicFileURI(imageHash, PhotoImage);
            }
            else
            {
                retString = "Images/default_photo.png";
            }
            return retString;
        }

        private void FillWhiteListIdsList()
        {
            // One snapshot serves all four checks, and rows saved below are not added back into
            // it.
            EntityList<FileExtension> currentFileExtensions = FileExtension.Repository.GetAll();

            // The match is case-sensitive, so an existing "PNG" row does not count and a separate
            // "png" row is saved.
            if (!IsExtensionInList(currentFileExtensions, "png"))
                AddNewFileExtensionToDB("png");

            if (!IsExtensionInList(currentFileExtensions, "jpg"))
                AddNewFileExtensionToDB("jpg");

            if (!IsExtensionInList(currentFileExtensions, "jpeg"))
                AddNewFileExtensionToDB("jpeg");

            if (!IsExtensionInList(currentFileExtensions, "gif"))
                AddNewFileExtensionToDB("gif");

            // Must run after the saves above, because it reloads the repository to pick up the new
            // rows' ids.
            AddImageExtensionsToWhiteList();
        }

        /// <summary>
        /// A linear scan using ordinal, case-sensitive string.Equals. A row whose Name is null
        /// simply fails to match.
        /// </summary>
        private bool IsExtensionInList(EntityList<FileExtension> listOfExtensions, string extension)
        {
            foreach (FileExtension currentExtension in listOfExtensions)
            {
                if (string.Equals(currentExtension.Name, extension))
                    return true;
            }
            return false;
        }

        private void AddNewFileExtensionToDB(string extension)
        {
            // The bare extension without a dot goes into both Name and Extension, and Restricted
            // is false.
            FileExtension toSave = new FileExtension();
            toSave.Name = extension;
            toSave.Extension = extension;
            toSave.Restricted = false;
            FileExtension.Repository.Save(toSave);
        }

        private void AddImageExtensionsToWhiteList()
        {
            EntityList<FileExtension> currentExtensions = FileExtension.Repository.GetAll();
            CustomList<long> fileExtensionsIds = new CustomList<long>();

            // The ids follow the repository's enumeration order. Two rows with the same name both
            // contribute their ids.
            foreach (FileExtension fe in currentExtensions)
            {
                if (fe.Name.Equals("png"))
                    fileExtensionsIds.Add(fe.Id);
                if (fe.Name.Equals("jpg"))
                    fileExtensionsIds.Add(fe.Id);
                if (fe.Name.Equals("jpeg"))
                    fileExtensionsIds.Add(fe.Id);
                if (fe.Name.Equals("gif"))
                    fileExtensionsIds.Add(fe.Id);
            }

            // For example, png and gif rows with ids 3 and 7 produce "3|7".
            Output.WhiteListIds = fileExtensionsIds.ToDelimitedString<long>("|");
        }
    }
    
    public class InitUserImageUploaderModelBusinessTransactionInputGenerated
    {
        public string UserImage { get; set; }

        public string UserImageCropData { get; set; }

        public string UserPhotoFileId { get; set; }

        public bool InCommunity { get; set; }

        public string ControllerInitActionName { get; set; }
    }
    
    public class InitUserImageUploaderModelBusinessTransactionInput : InitUserImageUploaderModelBusinessTransactionInputGenerated
    {
    }
    
    public class InitUserImageUploaderModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public string UserImagePath { get; set; }

        public string UserImage { get; set; }

        public string UserPhotoFileId { get; set; }//unique ID/hash

        public string ImageData { get; set; }

        public string WhiteListIds { get; set; }

        /// <summary>
        /// ExecuteInternal in this file sets neither ShowBlockForm nor UserPhotoDocId.
        /// </summary>
        public string ShowBlockForm { get; set; }

        public long? UserPhotoDocId { get; set; }

        public bool InCommunity { get; set; }

    }
    
    public class InitUserImageUploaderModelBusinessTransactionOuput : InitUserImageUploaderModelBusinessTransactionOuputGenerated
    {
    }
}
