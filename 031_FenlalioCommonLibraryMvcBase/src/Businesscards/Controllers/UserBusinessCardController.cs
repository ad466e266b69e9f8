/*
 * Serves small HTML fragments about a user: a photo tag, a name with an optional picture, and a
 * full or public contact card. Each fragment is written straight to the response, and the action
 * returns an EmptyResult. Every action first adds a cross-origin header once per controller
 * instance, then calls a writer method that turns off RenderCommonAjaxElements, fetches card data
 * through a UsersServiceClient where needed, and HTML-encodes the user values it places in markup.
 * Photo addresses come from ClientArchive, using the cropped variant when crop data exists, with a
 * bundled default image when no photo is stored.
 */
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers
{
    /// <summary>
    /// Supplies the Internal bodies for the actions of the generated base class; each writes its
    /// markup through CreateHtmlTextWriter, so MVC has no view to render afterwards.
    /// </summary>
    public class UserBusinessCardController : Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated.UserBusinessCardControllerGenerated
    {
        /// <summary>
        /// Appended to a stored image file name before it is passed to the archive, e.g. "me.jpg"
        /// becomes "me.jpg$_IsUserImage_$"; it is left off only when the name "default_photo.png"
        /// is substituted.
        /// </summary>
        private const string UserImageMarker = "$_IsUserImage_$";
        /// <summary>
        /// Lets AddHeader add the header only once per controller instance, so a second call does
        /// not add the same header again.
        /// </summary>
        private bool headerAdded = false;

        /// <summary>
        /// Implementation of UserPhoto action.;
        /// The bussiness logic of current action is implemented in this method
        /// </summary; >
        protected override ActionResult UserPhotoInternal()
        {
            AddHeader();
            WriteUserPhoto(UserPhotoCode, UserPhotoLocation);
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of GetPhoto action.;
        /// The bussiness logic of current action is implemented in this method
        /// </summary; >
        protected override ActionResult GetPhotoInternal()
        {
            AddHeader();
            // Both dimensions must be present for the sized overload; if either is missing, the
            // unsized one is used. int.Parse throws on text such as "40px", so the values must be
            // plain integers like "40".
            if (!string.IsNullOrEmpty(GetPhotoImageHeight) && !string.IsNullOrEmpty(GetPhotoImageWidth))
            {
                int height = int.Parse(GetPhotoImageHeight);
                int width = int.Parse(GetPhotoImageWidth);
                WritePhoto(GetPhotoImageHash, GetPhotoPhotoImage, GetPhotoCropData, height, width);
            }
            else
            {
                WritePhoto(GetPhotoImageHash, GetPhotoPhotoImage, GetPhotoCropData);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of UserFullName action.;
        /// The bussiness logic of current action is implemented in this method
        /// </summary; >
        protected override ActionResult UserFullNameInternal()
        {
            AddHeader();
            // nameOnly skips the photo lookup, so only "&nbsp;" and the encoded name are written.
            // Passing null as the company means the current company.
            WriteUserBusinessCard(UserFullNameCode, null, null, false, true);
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of BusinessCard action.;
        /// The bussiness logic of current action is implemented in this method
        /// </summary; >
        protected override ActionResult BusinessCardInternal()
        {
            AddHeader();
            // The location "Default" is not "Wall", so the stored photo or the plain default image
            // is looked up, and both the image and the name are written.
            WriteUserBusinessCard(BusinessCardCode, BusinessCardCompanyCode, "Default", false, false);
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of BusinessCardFull action.;
        /// The bussiness logic of current action is implemented in this method
        /// </summary; >
        protected override ActionResult BusinessCardFullInternal()
        {
            AddHeader();
            WriteUserBusinessCardFull(BusinessCardFullCode, BusinessCardFullCompanyCode);
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of PublicUserBusinessCardFull action.;
        /// The bussiness logic of current action is implemented in this method
        /// </summary; >
        protected override ActionResult PublicUserBusinessCardFullInternal()
        {
            AddHeader();
            WritePublicUserBusinessCardFull(PublicUserBusinessCardFullCode, PublicUserBusinessCardFullCompanyCode);
            return new EmptyResult();
        }

        /// <summary>
        /// Lets any origin read these fragments through cross-origin requests; every action calls
        /// it before writing any output.
        /// </summary>
        private void AddHeader()
        {
            if (!headerAdded)
            {
                Response.Headers.Add("Access-Control-Allow-Origin", "*");
                headerAdded = true;
            }
        }

        private void WriteUserPhoto(string code, string location)
        {
            // Each writer method sets this before doing anything else, even when it ends up
            // writing nothing.
            this.RenderCommonAjaxElements = false;

            if (!string.IsNullOrEmpty(code))
            {
                // A null company code makes GetBusinessCard use the current company.
                GetUserBusinessCardResponseMessage response = GetBusinessCard(code, null);

                // When there is no response or no QueryResult, nothing is written and the body
                // stays empty.
                if (!ReferenceEquals(response, null) && !ReferenceEquals(response.QueryResult, null))
                {
                    string url;

                    // A stored hash without an image name still asks the archive, using
                    // "default_photo.png" without the marker; with no hash at all, the site's own
                    // default image is used.
                    if (!string.IsNullOrEmpty(response.QueryResult.PhotoHash))
                    {
                        ClientArchive archive = new ClientArchive();
                        url = archive.RetrievePublicFileURI(response.QueryResult.PhotoHash, string.IsNullOrEmpty(response.QueryResult.PhotoImage) ? "default_photo.png" : response.QueryResult.PhotoImage + UserImageMarker);
                    }
                    else
                    {
                        url = GenerateContentUrl("Images/default_photo.png");
                    }

                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Both the user code in the title and the URL are HTML-encoded, so quotes
                        // or angle brackets in them cannot break the attribute.
                        writer.Write(string.Format("<img alt=\"\" title=\"{0}\" src='{1}'></img></a>", HttpUtility.HtmlEncode(code), HttpUtility.HtmlEncode(url))); ;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an archive URL only when both the hash and the file name are non-empty; the
        /// cropped URL is used when CropData is non-empty, otherwise the full image.
        /// </summary>
        private void WritePhoto(string imageHash, string PhotoImage, string CropData)
        {
            this.RenderCommonAjaxElements = false;

            string url;

            if (!string.IsNullOrEmpty(imageHash) && !string.IsNullOrEmpty(PhotoImage))
            {
                ClientArchive archive = new ClientArchive();

                if (!string.IsNullOrEmpty(CropData))
                {
                    url = archive.RetrievePublicFileURICrop(imageHash, PhotoImage + UserImageMarker, CropData);
                }
                else
                {
                    url = archive.RetrievePublicFileURI(imageHash, PhotoImage + UserImageMarker);
                }
            }
            else
            {
                url = GenerateContentUrl("Images/default_photo.png");
            }

            using (var writer = CreateHtmlTextWriter())
            {
                writer.Write(string.Format("<img alt=\"\" src='{0}'></img></a>", HttpUtility.HtmlEncode(url)));
            }
        }

        /// <summary>
        /// Chooses the URL the same way as the three-argument overload; the parsed sizes go into an
        /// inline style, e.g. Height 40 and Width 30 give "height:40px;width:30px;".
        /// </summary>
        private void WritePhoto(string imageHash, string PhotoImage, string CropData, int Height, int Width)
        {
            this.RenderCommonAjaxElements = false;

            string url;

            if (!string.IsNullOrEmpty(imageHash) && !string.IsNullOrEmpty(PhotoImage))
            {
                ClientArchive archive = new ClientArchive();

                if (!string.IsNullOrEmpty(CropData))
                {
                    url = archive.RetrievePublicFileURICrop(imageHash, PhotoImage + UserImageMarker, CropData);
                }
                else
                {
                    url = archive.RetrievePublicFileURI(imageHash, PhotoImage + UserImageMarker);
                }
            }
            else
            {
                url = GenerateContentUrl("Images/default_photo.png");
            }


            using (var writer = CreateHtmlTextWriter())
            {
                writer.Write(string.Format("<img alt=\"\" src='{0}' style=\"height:{1}px;width:{2}px;\"></img></a>", HttpUtility.HtmlEncode(url), Height, Width));
            }
        }

        /// <summary>
        /// Opens a UsersServiceClient for one call and disposes it before returning. An empty or
        /// null companyCode is replaced by CurrentUserContext.CurrentCompanyCode, so a BusinessCard
        /// request without a company code shows the card for the current company.
        /// </summary>
        private GetUserBusinessCardResponseMessage GetBusinessCard(string code, string companyCode)
        {
            GetUserBusinessCardResponseMessage response = null;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                response = client.GetUserBusinessCard(new GetUserBusinessCardRequestMessage(this.CurrentUserContext) { UserCode = code, CompanyCode = string.IsNullOrEmpty(companyCode) ? this.CurrentUserContext.CurrentCompanyCode : companyCode });
            }
            return response;
        }

        /// <summary>
        /// Builds an optional image tag followed by an optional "&amp;nbsp;" and the name. With
        /// both flags false, a user named Ann who has a stored photo gives "&lt;img
        /// src='...'&gt;&lt;/img&gt;&amp;nbsp;Ann". If QueryResult is null, the writer still runs
        /// but writes an empty string; an empty code writes nothing.
        /// </summary>
        private void WriteUserBusinessCard(string code, string companyCode, string location, bool logoOnly, bool nameOnly)
        {
            this.RenderCommonAjaxElements = false;

            if (!string.IsNullOrEmpty(code))
            {
                GetUserBusinessCardResponseMessage response = GetBusinessCard(code, companyCode);

                string result = String.Empty;

                string url = null;
                if (response.QueryResult != null)
                {
                    if (!nameOnly)
                    {
                        // "Wall" always uses the wall default image, whether or not the user has a
                        // photo.
                        if (location == "Wall")
                        {
                            url = GenerateContentUrl("Images/default_photo_wall.png");
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(response.QueryResult.PhotoHash))
                            {
                                ClientArchive archive = new ClientArchive();
                                url = archive.RetrievePublicFileURI(response.QueryResult.PhotoHash, string.IsNullOrEmpty(response.QueryResult.PhotoImage) ? "default_photo.png" : response.QueryResult.PhotoImage + UserImageMarker);
                            }
                            else
                            {
                                url = GenerateContentUrl("Images/default_photo.png");
                            }
                        }

                        result = string.Format("<img src='{0}'></img>", HttpUtility.HtmlEncode(url));
                    }

                    if (!logoOnly)
                    {
                        // The name is HTML-encoded, and the non-breaking space before it is
                        // written even when no image precedes it.
                        result += string.Format("&nbsp;{0}", HttpUtility.HtmlEncode(response.QueryResult.Name));
                    }
                }
                using (var writer = CreateHtmlTextWriter())
                {
                    writer.Write(result);
                }
            }
        }

        /// <summary>
        /// Writes a table card with a 24 by 24 photo, the display name and job title, a localized
        /// display-name line, phone and mobile numbers, and a button holding the e-mail address.
        /// </summary>
        private void WriteUserBusinessCardFull(string code, string companyCode)
        {
            this.RenderCommonAjaxElements = false;

            if (!string.IsNullOrEmpty(code))
            {
                GetUserBusinessCardFullResponseMessage response = GetBusinessCardFull(code, companyCode);

                string result = string.Empty;

                string url = null;

                if (response.QueryResult != null)
                {
                    // Only null counts as missing here, unlike in WritePhoto, so an empty
                    // PhotoImage still goes to the archive; the crop URL is chosen whenever
                    // UserImageDataCrop is non-null.
                    if (response.QueryResult.PhotoImage != null)
                    {
                        ClientArchive archive = new ClientArchive();
                        if (response.QueryResult.UserImageDataCrop != null)
                            url = archive.RetrievePublicFileURICrop(response.QueryResult.PhotoHash, response.QueryResult.PhotoImage + UserImageMarker, response.QueryResult.UserImageDataCrop);
                        else
                            url = archive.RetrievePublicFileURI(response.QueryResult.PhotoHash, response.QueryResult.PhotoImage + UserImageMarker);
                    }
                    else
                    {
                        url = GenerateContentUrl("Images/default_photo_wall.png");
                    }

                    // The localized display-name sentence is formatted first, then its braces are
                    // doubled so the outer string.Format prints them literally. For example, a
                    // name "A{1}" would otherwise be read as a placeholder; after doubling it
                    // prints as "A{1}". Placeholder {6} is the localized Email sentence, written
                    // without encoding, and {5} is the encoded address.
                    result = string.Format("<table class=\"UserBusinessCard\"><tr valign=\"top\"><td><img src='{0}' width='24' height='24'/></td><td>&nbsp;</td><td><span class=\"UserBusinessTextStrong\">{1} {2}</span><br/><strong>" +
                            string.Format(CommonLibrarySentences.BusinessCardsMessages.UserBusinessCardFullDisplayName.Value, HttpUtility.HtmlEncode(response.QueryResult.DisplayName)).Replace("{", "{{").Replace("}", "}}") +
                            "</strong><br/>T. {3} | M. {4}<br/>" +
                       "{6}" +
                        "<span class=\"FenlalioBlueButton\">{5}</span></td></tr></table>", HttpUtility.HtmlEncode(url), HttpUtility.HtmlEncode(response.QueryResult.DisplayName), HttpUtility.HtmlEncode(response.QueryResult.JobTitle), HttpUtility.HtmlEncode(response.QueryResult.PhoneNumber), HttpUtility.HtmlEncode(response.QueryResult.MobilePhone), HttpUtility.HtmlEncode(response.QueryResult.EmailAddress), CommonLibrarySentences.BusinessCardsMessages.Email.Value);
                }

                using (var writer = CreateHtmlTextWriter())
                {
                    writer.Write(result);
                }
            }
        }

        /// <summary>
        /// Works like GetBusinessCard but requests the full card, with the same company-code
        /// fallback.
        /// </summary>
        private GetUserBusinessCardFullResponseMessage GetBusinessCardFull(string code, string companyCode)
        {
            GetUserBusinessCardFullResponseMessage response = null;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                response = client.GetUserBusinessCardFull(new GetUserBusinessCardFullRequestMessage(this.CurrentUserContext) { UserCode = code, CompanyCode = string.IsNullOrEmpty(companyCode) ? this.CurrentUserContext.CurrentCompanyCode : companyCode });
            }
            return response;
        }

        /// <summary>
        /// Uses the same data and photo rules as WriteUserBusinessCardFull, but the card has no
        /// localized sentences and shows the address as a mailto link instead of a button.
        /// </summary>
        private void WritePublicUserBusinessCardFull(string code, string companyCode)
        {
            this.RenderCommonAjaxElements = false;

            if (!string.IsNullOrEmpty(code))
            {
                GetUserBusinessCardFullResponseMessage response = GetBusinessCardFull(code, companyCode);

                string result = string.Empty;

                string url = null;

                if (response.QueryResult != null)
                {
                    if (response.QueryResult.PhotoImage != null)
                    {
                        ClientArchive archive = new ClientArchive();
                        if (response.QueryResult.UserImageDataCrop != null)
                            url = archive.RetrievePublicFileURICrop(response.QueryResult.PhotoHash, response.QueryResult.PhotoImage + UserImageMarker, response.QueryResult.UserImageDataCrop);
                        else
                            url = archive.RetrievePublicFileURI(response.QueryResult.PhotoHash, response.QueryResult.PhotoImage + UserImageMarker);
                    }
                    else
                    {
                        url = GenerateContentUrl("Images/default_photo_wall.png");
                    }

                    result = string.Format("<table class=\"UserBusinessCard\"><tr valign=\"top\"><td><img src='{0}' width='24' height='24'/></td><td>&nbsp;</td><td><span class=\"UserBusinessTextStrong\">{1} {2}</span><br/>T. {3} | M. {4}<br/>E-mail: <a href=\"mailto: {5}\">{5}</a></td></tr></table>",
                                HttpUtility.HtmlEncode(url), HttpUtility.HtmlEncode(response.QueryResult.DisplayName), HttpUtility.HtmlEncode(response.QueryResult.JobTitle), HttpUtility.HtmlEncode(response.QueryResult.PhoneNumber), HttpUtility.HtmlEncode(response.QueryResult.MobilePhone), HttpUtility.HtmlEncode(response.QueryResult.EmailAddress));
                }

                using (var writer = CreateHtmlTextWriter())
                {
                    writer.Write(result);
                }
            }
        }
    }
}
