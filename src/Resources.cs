/*
 * Loads a fixed set of images and icons embedded in the executing assembly into public fields when
 * the control is built, so other code can read them from one instance. Each field is filled in
 * turn, and an exception from any load is caught and swallowed. After a failure, the fields before
 * it hold images and the ones after stay null, so readers must allow for nulls. Only a failure
 * before loading starts, in InitializeComponent or while getting the assembly, disposes the base
 * control and lets the exception escape. Dispose releases the designer container first and then,
 * in every case, the base control.
 */
namespace AuctionManager
{
    /// <summary>
    /// Acts as a holder for shared graphics rather than a visible control; deriving from
    /// UserControl gives it the designer hooks and the Dispose pattern used below.
    /// </summary>
    public class Resources : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs every load at construction time, so a missing resource shows up as null fields
        /// rather than as a thrown exception.
        /// </summary>
        public Resources()
        {
            // Decides in the finally block whether the half-built control must be disposed. It
            // only stays false when an exception escapes before the inner block sets it.
            bool initialized = false;    // temporary flag for Dispose
            //
            // Required for Windows.Forms Designer support
            //
            System.Reflection.Assembly thisExe;
            // The outer try has no catch, so an exception from InitializeComponent or
            // GetExecutingAssembly still propagates after the finally has disposed the base
            // control.
            try
            {
                InitializeComponent();
                //
                thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                // Resource failures are handled here and do not reach the outer finally as
                // failures. Because the catch sets the flag, a bad image never disposes the
                // control.
                try
                {
                    // Each name must match an embedded manifest resource name exactly.
                    // GetManifestResourceStream returns null when there is no match, so the
                    // Image.FromStream call throws and loading stops at that point. The stream is
                    // left open because an image read with Image.FromStream needs its stream for
                    // as long as the image is used.
                    image_splash_screen = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("SplashScreen.png"));
                    image_tick = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("myTick-32x32.png"));
                    image_cross = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("myCross-32x32.png"));
                    image_question = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("myQuestion-32x32.png"));
                    image_flag_red = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("flag_red_24x24.png"));
                    image_flag_grey = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("flag_grey_24x24.png"));
                    image_blank = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("blank.png"));
                    image_singlephoto = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("camera-unmount-32x32.png"));
                    image_multiplephotos = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("camera-unmount-plus-32x32.png"));
                    image_globeoff = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("globe_off-40x40.png"));
                    image_globeon = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("globe_on-40x40.png"));
                    image_forward = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("forward.png"));
                    image_backward = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("back.png"));
                    image_page_dashboard = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("Dashboard-2-24x22.png"));
                    image_page_sales = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("Money-24x22.png"));
                    image_page_cards = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("people-24x22.png"));
                    image_page_auctions = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("Hammer-2-24x22.png"));
                    image_page_stock = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("crankset-24x22.png"));
                    image_page_trademe = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("tm_kevin-24x22.png"));
                    image_page_webshop = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("shopping-cart-24x22.png"));
                    image_page_suppliers = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("Factory2-24x22.png"));
                    image_page_browser = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("System-Globe-24x22.png"));
                    image_page_reports = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("System-Performance-24x22.png"));
                    // Loads the navigation and "go to" icons in the same way. A failure anywhere
                    // in this run leaves every later field, including all the icons, null.
                    image_prev_page = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("go_back-20x20.png"));
                    image_goto_sales = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_sales-24x24.png"));
                    image_goto_cards = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_cards-24x24.png"));
                    image_goto_auctions = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_auctions-24x24.png"));
                    image_goto_parts = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_parts-24x24.png"));
                    image_goto_tm = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_tm_listing-24x24.png"));
                    image_goto_webshop = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_webshop-24x24.png"));
                    image_goto_suppliers = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_suppliers-24x24.png"));
                    image_goto_reports = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_reports-24x24.png"));
                    image_goto_webpage = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("view_webpage-24x24.png"));
                    image_button_add = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("add-20x16.png"));
                    image_button_remove = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("remove-20x16.png"));
                    image_button_save = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("save-20x16.png"));
                    image_button_edit = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("Pencil-20x16.png"));
                    image_button_copy = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("copyrtf-20x16.png"));
                    image_button_up = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("up_arrow-20x16.png"));
                    image_button_down = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("down_arrow-20x16.png"));
                    image_button_left = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("left_arrow-20x16.png"));
                    image_button_right = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("right_arrow-20x16.png"));
                    image_button_ok = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("ok-20x16.png"));
                    image_button_cancel = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("cancel-20x16.png"));
                    // These three resources are GIFs. Image.FromStream detects the format from the
                    // data, so they load through the same call as the PNGs.
                    image_button_tmhappy = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("tm_happy-18x18.gif"));
                    image_button_tmneutral = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("tm_neutral-18x18.gif"));
                    image_button_tmsad = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("tm_sad-18x18.gif"));
                    image_button_email = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("email-20x16.png"));
                    image_button_report = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("pie-chart-20x16.png"));
                    image_button_search = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("search-20x16.png"));
                    image_button_settings = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("settings-20x20.png"));
                    image_button_shipping = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("Gear-20x20.png"));
                    image_button_rural = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("Sheep-20x18.png"));
                    image_button_database = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("database-20x20.png"));
                    image_button_currency = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("dollar-20x20.png"));
                    image_database_load = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("database_load-32x32.png"));
                    image_database_save = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("database_save-32x32.png"));
                    image_database_create = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("database_create-32x32.png"));
                    image_sale_add = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("sale_add-32x32.png"));
                    image_sale_remove = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("sale_remove-32x32.png"));
                    image_card_remove = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("card_remove-32x32.png"));
                    image_auction_remove = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("auction_remove-32x32.png"));
                    image_part_remove = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("part_remove-32x32.png"));
                    image_supplier_remove = System.Drawing.Image.FromStream(thisExe.GetManifestResourceStream("supplier_remove-32x32.png"));
                    //
                    System.Array.Resize(ref icon_processing, 8);   // number of frames
                    // Array.Resize on a null array creates a new array of that length, giving room
                    // for the eight animation frames. The frame names are numbered from one: i = 0
                    // loads "am_processing1.ico" and i = 7 loads "am_processing8.ico". If frame i
                    // fails, the frames before it are set and the rest of the array stays null.
                    for (var i = 0; i < icon_processing.Length; i++)
                        icon_processing[i] = new System.Drawing.Icon(thisExe.GetManifestResourceStream("am_processing" + (i+1) + ".ico"));
                    //
                    icon_offline = new System.Drawing.Icon(thisExe.GetManifestResourceStream("am_offline.ico"));
                    //
                    initialized = true;
                }
                catch (System.Exception)
                {
                    // The exception is discarded and the flag set, so the constructor returns
                    // normally with whatever fields were filled before the failure. Callers cannot
                    // tell a partial load from a full one except by checking for nulls.
                    initialized = true;
                }
            }
            finally
            {
                // This is a non-virtual call to UserControl's Dispose, so the override below and
                // its component cleanup do not run here. It only releases the base control's own
                // resources before the exception leaves the constructor.
                if (!initialized) base.Dispose(true);
            }
        }

        /// <summary>
        /// Releases the designer's component container. The null check lets this run safely when no
        /// container was ever created.
        /// </summary>
        private void DisposeComponents()  // Dispose the component list
        {
            // InitializeComponent is empty here and nothing shown assigns components, so this
            // check is what keeps the call from throwing.
            if (components != null)
            {
                components.Dispose();
            }
        }
        //
        //Required by the Windows.Forms Designer
        //
        private System.ComponentModel.Container components;
        //***Note: The following procedure is required by the Windows.Forms Designer
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Follows the standard Dispose(bool) pattern. Managed cleanup happens only when disposing
        /// is true, and the base class is always given the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes sure the base Dispose still runs even if disposing the
                // component container throws.
                try
                {
                    DisposeComponents();  // Dispose the component list
                }
                finally
                {
                    // Passes the same flag on so the base control carries out its own managed or
                    // unmanaged cleanup to match.
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);
        }

        /// <summary>
        /// This group of general status and photo indicator images is filled first in the
        /// constructor, so it is the most likely to be set after a partial load.
        /// </summary>
        public System.Drawing.Image image_splash_screen;
        public System.Drawing.Image image_tick;
        public System.Drawing.Image image_cross;
        public System.Drawing.Image image_question;
        public System.Drawing.Image image_flag_red;
        public System.Drawing.Image image_flag_grey;
        public System.Drawing.Image image_blank;
        public System.Drawing.Image image_singlephoto;
        public System.Drawing.Image image_multiplephotos;

        /// <summary>
        /// These are the two states of the globe indicator, loaded from 40x40 resources.
        /// </summary>
        public System.Drawing.Image image_globeoff;
        public System.Drawing.Image image_globeon;

        /// <summary>
        /// The navigation arrows, page icons and "go to" icons. They are loaded in this same order,
        /// so a failure partway leaves the later ones null.
        /// </summary>
        public System.Drawing.Image image_forward;
        public System.Drawing.Image image_backward;
        public System.Drawing.Image image_page_dashboard;
        public System.Drawing.Image image_page_sales;
        public System.Drawing.Image image_page_cards;
        public System.Drawing.Image image_page_auctions;
        public System.Drawing.Image image_page_stock;
        public System.Drawing.Image image_page_trademe;
        public System.Drawing.Image image_page_webshop;
        public System.Drawing.Image image_page_suppliers;
        public System.Drawing.Image image_page_browser;
        public System.Drawing.Image image_page_reports;
        public System.Drawing.Image image_prev_page;
        public System.Drawing.Image image_goto_sales;
        public System.Drawing.Image image_goto_cards;
        public System.Drawing.Image image_goto_auctions;
        public System.Drawing.Image image_goto_parts;
        public System.Drawing.Image image_goto_tm;
        public System.Drawing.Image image_goto_webshop;
        public System.Drawing.Image image_goto_suppliers;
        public System.Drawing.Image image_goto_reports;
        public System.Drawing.Image image_goto_webpage;

        /// <summary>
        /// Small button images, most of them from 20x16 resources.
        /// </summary>
        public System.Drawing.Image image_button_add;
        public System.Drawing.Image image_button_remove;
        public System.Drawing.Image image_button_save;
        public System.Drawing.Image image_button_edit;
        public System.Drawing.Image image_button_copy;
        public System.Drawing.Image image_button_up;
        public System.Drawing.Image image_button_down;
        public System.Drawing.Image image_button_left;
        public System.Drawing.Image image_button_right;
        public System.Drawing.Image image_button_ok;
        public System.Drawing.Image image_button_cancel;

        /// <summary>
        /// A further set of button images. The first three come from 18x18 GIFs and the rest from
        /// PNGs of about 20 pixels.
        /// </summary>
        public System.Drawing.Image image_button_tmhappy;
        public System.Drawing.Image image_button_tmneutral;
        public System.Drawing.Image image_button_tmsad;
        public System.Drawing.Image image_button_email;
        public System.Drawing.Image image_button_report;
        public System.Drawing.Image image_button_search;
        public System.Drawing.Image image_button_settings;
        public System.Drawing.Image image_button_shipping;
        public System.Drawing.Image image_button_rural;
        public System.Drawing.Image image_button_database;
        public System.Drawing.Image image_button_currency;

        /// <summary>
        /// The 32x32 images for the database load, save and create actions.
        /// </summary>
        public System.Drawing.Image image_database_load;
        public System.Drawing.Image image_database_save;
        public System.Drawing.Image image_database_create;

        /// <summary>
        /// The 32x32 images for adding and removing records. These are the last images loaded, just
        /// before the icons.
        /// </summary>
        public System.Drawing.Image image_sale_add;
        public System.Drawing.Image image_sale_remove;
        public System.Drawing.Image image_card_remove;
        public System.Drawing.Image image_auction_remove;
        public System.Drawing.Image image_part_remove;
        public System.Drawing.Image image_supplier_remove;

        /// <summary>
        /// This array stays null if any image load fails, because it is created only after all the
        /// images. After a full load it holds eight frames in numbered order.
        /// </summary>
        public System.Drawing.Icon[] icon_processing;  // sized when the frames are loaded
        /// <summary>
        /// Loaded after all the processing frames, so it is null whenever any earlier load has
        /// failed.
        /// </summary>
        public System.Drawing.Icon icon_offline;
    }
}
