/*
 * Builds the ordered list of Card objects a card view binds to. The list comes either from a
 * supplied sequence of Word objects or from a built-in catalogue filtered by category and
 * subcategory strings. Both paths sort by label length and then alphabetically, except for the
 * Category10 and Category0 cards, which keep their listed order. Alongside Cards the class holds
 * some view state of its own, such as the current index, arrow visibility and image height, and
 * passes most other values straight through to Settings. Cards is fixed during construction and
 * replaced without change notification, so it must be complete before a view binds.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace FirstBritishWords
{
    /// <summary>
    /// View model shared by the card screens. Its state splits three ways: the Cards collection,
    /// set once by a constructor; backing fields for view state that only this instance holds; and
    /// properties that read or write Settings directly, so every instance sees the same values for
    /// those. Only setters raise PropertyChanged. The read-only Settings properties never do, so a
    /// view sees a changed setting only when it reads the property again, for example when its
    /// binding context is set anew.
    /// </summary>
    public class CardsViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Position in Cards that the view reports or drives through CurrentIndex, starting at 0,
        /// the first card. Nothing in this class checks it against Cards.Count or updates the arrow
        /// flags when it changes. A caller that sets it must keep it in range and adjust
        /// ShowLeftArrow and ShowRightArrow itself.
        /// </summary>
        private int _currentIndex;
        /// <summary>
        /// Backs ShowText and starts true, so labels show until a view turns them off. It is
        /// separate from HideText, which has no backing field and no notification, so changing one
        /// leaves the other as it was.
        /// </summary>
        private bool _showText = true;
        /// <summary>
        /// Backs ShowLeftArrow. It starts false, which pairs with CurrentIndex starting at 0, where
        /// there is no earlier card to move back to.
        /// </summary>
        private bool _showLeftArrow = false;
        /// <summary>
        /// Backs ShowRightArrow. It starts true even when Cards holds one card or none, because
        /// nothing here compares it with the collection size. For a one-card list it stays true
        /// until a caller sets it.
        /// </summary>
        private bool _showRightArrow = true;
        /// <summary>
        /// Copied from Settings.ImageHeight once, when the instance is created. After that the two
        /// are independent: setting MaxImageHeight changes only this field, and a later change to
        /// Settings.ImageHeight is not seen by an instance that already exists.
        /// </summary>
        private double _maxImageHeight = Settings.ImageHeight;

        /// <summary>
        /// Builds Cards from caller-supplied words. The sequence is read lazily: the OrderBy added
        /// below is deferred, and the words are enumerated once, when the ObservableCollection
        /// constructor copies the projected cards. Each Card receives a field-by-field copy of the
        /// Word's twelve values, so reassigning a property on a Card afterwards does not change the
        /// Word it came from.
        /// </summary>
        public CardsViewModel(IEnumerable<Word> words, string category = null, string subcategory = null)
        {
            // Sorting is skipped only when category names Category10 or Category0. In the
            // catalogue these are the cards labelled one to ten and a to z, whose listed order
            // matters. Sorting the numbers by length would give one, six, ten, two, five, four,
            // nine, eight, seven, three. A null or empty category, or any other value, takes the
            // sorting branch. The test compares against the enum value's ToString(), so the string
            // must match the member name exactly, including case.
            if (string.IsNullOrEmpty(category) || (category != Categories.Category10.ToString() && category != Categories.Category0.ToString()))
            {
                // Orders by DefaultLabel length first, then by DefaultLabel itself with the
                // default culture-aware string comparison. For example, pig, cow and duck become
                // cow, pig, duck: the two three-letter words come first in alphabetical order,
                // then the four-letter one. Because the ordering is deferred, a null DefaultLabel
                // throws when the collection is built on the next statement, not on this line.
                words = words.OrderBy(x => x.DefaultLabel.Length).ThenBy(r => r.DefaultLabel);
            }
            // Projects each Word into a new Card and copies the whole sequence into the collection
            // in one pass. IsLast is not copied, so the cards built here keep whatever default
            // Card gives it. Only the extra card added below sets IsLast to true.
            Cards = new ObservableCollection<Card>(
                         words.Select(r => new Card
                         {
                             AlternateImage = r.AlternateImage,
                             AlternateLabel = r.AlternateLabel,
                             AlternateSound = r.AlternateSound,
                             CardBackgroundColour = r.CardBackgroundColour,
                             CardImage = r.CardImage,
                             CardLabel = r.CardLabel,
                             Category = r.Category,
                             DefaultImage = r.DefaultImage,
                             DefaultLabel = r.DefaultLabel,
                             DefaultSound = r.DefaultSound,
                             SoundLabel = r.SoundLabel,
                             Subcategory = r.Subcategory,
                         }));

            // When toolbars are hidden, one extra card is appended after the sort, so it is last
            // in the collection and never takes part in the ordering. It carries only a home
            // image, an empty DefaultSound and IsLast set to true, with no label or category, so
            // code that walks Cards and reads labels or categories must allow for it. ShowToolbars
            // reads Settings on each access, so the decision uses the setting's value at
            // construction time.
            if (!ShowToolbars) Cards.Add(new Card { DefaultSound = string.Empty, DefaultImage = "sharp_home_black_48.webp", IsLast = true });
        }

        /// <summary>
        /// Builds Cards from the built-in catalogue and then narrows it by category and
        /// subcategory. Unlike the other constructor, it sorts on CardLabel and does not append the
        /// extra last card, whatever ShowToolbars holds. The whole catalogue, including a
        /// ColourPalette lookup for most cards, is created on every call, even when the filter
        /// keeps only a handful of cards.
        /// </summary>
        public CardsViewModel(string category = null, string subcategory = null)
        {
            // Prefix placed in front of image base names. Left empty, a base name maps straight to
            // its photo file, so pig becomes pig.webp.
            string webpImageLocation = "";
            // Appended to every image path built from a base name. The fixed names used for some
            // DefaultImage values, such as colour_black.webp or letter_a.webp, already include it
            // and get no prefix.
            string fileExtension = ".webp";
            // Settings.ShowPhotosOn is read only here, once per construction. Cards built earlier
            // keep their image paths if the setting changes later, so a new view model is needed
            // to switch image sets.
            if (!Settings.ShowPhotosOn)
            {
                // With photos off, the prefix turns pig into cartoon_pig.webp and ice_cream into
                // cartoon_ice_cream.webp.
                webpImageLocation = "cartoon_";
            }

            // Full card catalogue, grouped by Category. Labels are not unique: car, train and
            // scooter appear under both Category3 and Category9, and orange under both Category4
            // and Category6, each with its own image. Any lookup by label alone can therefore hit
            // the wrong card. For Category6, Category10, Category8 and Category0 the prefix goes
            // on AlternateImage, while DefaultImage is a fixed name that ignores the photo
            // setting. Category5 cards set no Subcategory, and the Category6 cards and the ten
            // card set no background colour.
            Cards = new ObservableCollection<Card>
            {
                //--------------------------------- animals ------------------------------------- ->
                new Card { Category = Categories.Category1, DefaultLabel = "pig", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "pig" + fileExtension, SoundLabel = "oink", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category1, DefaultLabel = "cow", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "cow" + fileExtension, SoundLabel = "moo", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category1, DefaultLabel = "duck", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "duck" + fileExtension, SoundLabel = "quack", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "bear", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "bear" + fileExtension, SoundLabel = "growl", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "cat", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "cat" + fileExtension, SoundLabel = "miaow", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "dog", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "dog" + fileExtension, SoundLabel = "woof", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category1, DefaultLabel = "frog", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "frog" + fileExtension, SoundLabel = "ribbit", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "horse", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "horse" + fileExtension, SoundLabel = "neigh", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "rabbit", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "rabbit" + fileExtension, SoundLabel = "sniff", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "mouse", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "mouse" + fileExtension, SoundLabel = "squeak", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "lion", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "lion" + fileExtension, SoundLabel = "roar", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "pigeon", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "pigeon" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "fish", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "fish" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "squirrel", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "squirrel" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "swan", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "swan" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category1, DefaultLabel = "chicken", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "chicken" + fileExtension, SoundLabel = "cluck", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category1, DefaultLabel = "bird", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "bird" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category1, DefaultLabel = "butterfly", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "butterfly" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "cockerel", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "cockerel" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "crocodile", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "crocodile" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "deer", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "deer" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "donkey", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "donkey" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "elephant", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "elephant" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "fox", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "fox" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "giraffe", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "giraffe" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "goose", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "goose" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "hippo", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "hippo" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "leopard", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "leopard" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "parrot", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "parrot" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category1, DefaultLabel = "penguin", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "penguin" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "rhino", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "rhino" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "snail", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "snail" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "snake", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "snake" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "tiger", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "tiger" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category1, DefaultLabel = "tortoise", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "tortoise" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category1, DefaultLabel = "wolf", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "wolf" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category1, DefaultLabel = "zebra", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "zebra" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category1, DefaultLabel = "owl", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "owl" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category1, DefaultLabel = "hedgehog", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "hedgehog" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category1, DefaultLabel = "ladybird", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "ladybird" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "rat", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "rat" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "sheep", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "sheep" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category1, DefaultLabel = "turtle", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "turtle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category1, DefaultLabel = "dolphin", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "dolphin" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category1, DefaultLabel = "bee", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "bee" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "camel", Subcategory = Subcategories.Category1_3, DefaultImage= webpImageLocation + "camel" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category1, DefaultLabel = "monkey", Subcategory = Subcategories.Category1_0, DefaultImage= webpImageLocation + "monkey" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category1, DefaultLabel = "badger", Subcategory = Subcategories.Category1_2, DefaultImage= webpImageLocation + "badger" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category1, DefaultLabel = "goat", Subcategory = Subcategories.Category1_1, DefaultImage= webpImageLocation + "goat" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                //--------------------------------- foods and drinks ------------------------------------- ->
                new Card { Category = Categories.Category4, DefaultLabel = "pear", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "pear" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category4, DefaultLabel = "egg", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "egg" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "apple", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "apple" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category4, DefaultLabel = "biscuits", Subcategory = Subcategories.Category4_1, DefaultImage= webpImageLocation + "biscuits" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category4, DefaultLabel = "bread", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "bread" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category4, DefaultLabel = "crisps", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "crisps" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category4, DefaultLabel = "water", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "water" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category4, DefaultLabel = "banana", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "banana" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category4, DefaultLabel = "broccoli", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "broccoli" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category4, DefaultLabel = "cheese", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "cheese" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category4, DefaultLabel = "chips", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "chips" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category4, DefaultLabel = "chocolate", Subcategory = Subcategories.Category4_1, DefaultImage= webpImageLocation + "chocolate" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category4, DefaultLabel = "coffee", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "coffee" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "sweetcorn", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "sweetcorn" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category4, DefaultLabel = "cucumber", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "cucumber" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "grapes", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "grapes" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "honey", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "honey" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category4, DefaultLabel = "lemon", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "lemon" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category4, DefaultLabel = "lettuce", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "lettuce" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category4, DefaultLabel = "milk", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "milk" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category4, DefaultLabel = "orange", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "orange" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category4, DefaultLabel = "peach", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "peach" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category4, DefaultLabel = "plum", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "plum" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "potato", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "potato" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category4, DefaultLabel = "raspberry", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "raspberry" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "spinach", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "spinach" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category4, DefaultLabel = "strawberry", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "strawberry" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category4, DefaultLabel = "kiwi", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "kiwi" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category4, DefaultLabel = "blueberries", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "blueberries" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category4, DefaultLabel = "cake", Subcategory = Subcategories.Category4_1, DefaultImage= webpImageLocation + "cake" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category4, DefaultLabel = "celery", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "celery" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category4, DefaultLabel = "cereal", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "cereal" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category4, DefaultLabel = "cherries", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "cherries" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category4, DefaultLabel = "lime", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "lime" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category4, DefaultLabel = "mango", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "mango" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category4, DefaultLabel = "pepper", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "pepper" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category4, DefaultLabel = "pineapple", Subcategory = Subcategories.Category4_3, DefaultImage= webpImageLocation + "pineapple" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category4, DefaultLabel = "pizza", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "pizza" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category4, DefaultLabel = "sandwich", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "sandwich" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "sweets", Subcategory = Subcategories.Category4_1, DefaultImage= webpImageLocation + "sweets" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "tomato", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "tomato" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category4, DefaultLabel = "butter", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "butter" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category4, DefaultLabel = "carrot", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "carrot" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category4, DefaultLabel = "ice cream", Subcategory = Subcategories.Category4_1, DefaultImage= webpImageLocation + "ice_cream" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category4, DefaultLabel = "juice", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "juice" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category4, DefaultLabel = "onion", Subcategory = Subcategories.Category4_2, DefaultImage= webpImageLocation + "onion" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category4, DefaultLabel = "yoghurt", Subcategory = Subcategories.Category4_1, DefaultImage= webpImageLocation + "yoghurt" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category4, DefaultLabel = "jam", Subcategory = Subcategories.Category4_0, DefaultImage= webpImageLocation + "jam" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                //--------------------------------- clothes and accessories ------------------------------------- ->
                new Card { Category = Categories.Category2, DefaultLabel = "hat", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "hat" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category2, DefaultLabel = "trainers", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "trainers" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category2, DefaultLabel = "bag", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "bag" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category2, DefaultLabel = "boots", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "boots" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category2, DefaultLabel = "glasses", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "glasses" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category2, DefaultLabel = "gloves", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "gloves" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category2, DefaultLabel = "coat", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "coat" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category2, DefaultLabel = "shirt", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "shirt" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category2, DefaultLabel = "shoes", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "shoes" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category2, DefaultLabel = "socks", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "socks" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category2, DefaultLabel = "t-shirt", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "t_shirt" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category2, DefaultLabel = "wellies", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "wellies" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category2, DefaultLabel = "slippers", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "slippers" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category2, DefaultLabel = "sunglasses", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "sunglasses" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category2, DefaultLabel = "dress", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "dress" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category2, DefaultLabel = "tie", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "tie" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category2, DefaultLabel = "flip flops", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "flip_flops" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category2, DefaultLabel = "jumper", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "jumper" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category2, DefaultLabel = "pyjamas", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "pyjamas" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category2, DefaultLabel = "scarf", Subcategory = Subcategories.Category2_0, DefaultImage= webpImageLocation + "scarf" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category2, DefaultLabel = "shorts", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "shorts" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category2, DefaultLabel = "skirt", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "skirt" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category2, DefaultLabel = "trousers", Subcategory = Subcategories.Category2_1, DefaultImage= webpImageLocation + "trousers" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                //--------------------------------- transport ------------------------------------- ->
                new Card { Category = Categories.Category3, DefaultLabel = "car", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "car" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category3, DefaultLabel = "tractor", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "tractor" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category3, DefaultLabel = "aeroplane", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "aeroplane" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category3, DefaultLabel = "bus", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "bus" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category3, DefaultLabel = "ship", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "ship" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category3, DefaultLabel = "motorbike", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "motorbike" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category3, DefaultLabel = "boat", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "boat" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 new Card { Category = Categories.Category3, DefaultLabel = "digger", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "digger" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category3, DefaultLabel = "fire engine", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "fire_engine" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green), DefaultSound="fire_engine"},
                new Card { Category = Categories.Category3, DefaultLabel = "hot air balloon", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "hot_air_balloon" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category3, DefaultLabel = "scooter", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "scooter" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category3, DefaultLabel = "bike", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "bike" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category3, DefaultLabel = "ambulance", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "ambulance" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category3, DefaultLabel = "bulldozer", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "bulldozer" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category3, DefaultLabel = "dumper truck", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "dumper_truck" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple), DefaultSound="dumper_truck"},
                new Card { Category = Categories.Category3, DefaultLabel = "lorry", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "lorry" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category3, DefaultLabel = "pickup truck", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "pickup_truck" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange), DefaultSound="pickup_truck"},
                new Card { Category = Categories.Category3, DefaultLabel = "train", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "train" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category3, DefaultLabel = "truck", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "truck" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category3, DefaultLabel = "van", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "van" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category3, DefaultLabel = "bin lorry", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "bin_lorry" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink), DefaultSound="bin_lorry"},
                new Card { Category = Categories.Category3, DefaultLabel = "helicopter", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "helicopter" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category3, DefaultLabel = "police car", Subcategory = Subcategories.Category3_0, DefaultImage= webpImageLocation + "police_car" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink), DefaultSound="police_car"},
                new Card { Category = Categories.Category3, DefaultLabel = "taxi", Subcategory = Subcategories.Category3_1, DefaultImage= webpImageLocation + "taxi" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                //--------------------------------- at home ------------------------------------- ->
                new Card { Category = Categories.Category7, DefaultLabel = "keys", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "keys" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category7, DefaultLabel = "clock", Subcategory = Subcategories.Category7_1, DefaultImage= webpImageLocation + "clock" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "chair", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "chair" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "phone", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "phone" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "sofa", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "sofa" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category7, DefaultLabel = "torch", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "torch" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "dummy", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "dummy" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "bin", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "bin" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "book", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "book" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "computer", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "computer" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "umbrella", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "umbrella" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category7, DefaultLabel = "toothbrush", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "toothbrush" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "camera", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "camera" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category7, DefaultLabel = "door", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "door" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category7, DefaultLabel = "house", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "house" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "kettle", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "kettle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "light bulb", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "light_bulb" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category7, DefaultLabel = "newspaper", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "newspaper" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "picture", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "picture" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category7, DefaultLabel = "window", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "window" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "comb", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "comb" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category7, DefaultLabel = "candle", Subcategory = Subcategories.Category7_1, DefaultImage= webpImageLocation + "candle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category7, DefaultLabel = "cushion", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "cushion" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "lamp", Subcategory = Subcategories.Category7_1, DefaultImage= webpImageLocation + "lamp" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category7, DefaultLabel = "sponge", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "sponge" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category7, DefaultLabel = "table", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "table" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "tap", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "tap" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category7, DefaultLabel = "television", Subcategory = Subcategories.Category7_3, DefaultImage= webpImageLocation + "television" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category7, DefaultLabel = "toilet", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "toilet" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "toilet roll", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "toilet_roll" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "bath", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "bath" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category7, DefaultLabel = "beaker", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "beaker" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "bed", Subcategory = Subcategories.Category7_1, DefaultImage= webpImageLocation + "bed" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "bib", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "bib" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "bottle", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "bottle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category7, DefaultLabel = "bowl", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "bowl" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "cot", Subcategory = Subcategories.Category7_1, DefaultImage= webpImageLocation + "cot" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category7, DefaultLabel = "fork", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "fork" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "hairbrush", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "hairbrush" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category7, DefaultLabel = "highchair", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "highchair" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "nappy", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "nappy" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category7, DefaultLabel = "pillow", Subcategory = Subcategories.Category7_1, DefaultImage= webpImageLocation + "pillow" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "plate", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "plate" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category7, DefaultLabel = "potty", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "potty" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category7, DefaultLabel = "sink", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "sink" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category7, DefaultLabel = "soap", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "soap" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category7, DefaultLabel = "spoon", Subcategory = Subcategories.Category7_2, DefaultImage= webpImageLocation + "spoon" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category7, DefaultLabel = "towel", Subcategory = Subcategories.Category7_0, DefaultImage= webpImageLocation + "towel" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                 //--------------------------------- toys ------------------------------------- ->
                new Card { Category = Categories.Category9, DefaultLabel = "doll", Subcategory = Subcategories.Category9_3, DefaultImage= webpImageLocation + "doll" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category9, DefaultLabel = "pencils", Subcategory = Subcategories.Category9_1, DefaultImage= webpImageLocation + "pencils" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category9, DefaultLabel = "skateboard", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "skateboard" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category9, DefaultLabel = "robot", Subcategory = Subcategories.Category9_3, DefaultImage= webpImageLocation + "robot" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category9, DefaultLabel = "puzzle", Subcategory = Subcategories.Category9_1, DefaultImage= webpImageLocation + "puzzle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category9, DefaultLabel = "balloons", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "balloons" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category9, DefaultLabel = "blocks", Subcategory = Subcategories.Category9_3, DefaultImage= webpImageLocation + "blocks" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category9, DefaultLabel = "ball", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "ball" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category9, DefaultLabel = "chalk", Subcategory = Subcategories.Category9_1, DefaultImage= webpImageLocation + "chalk" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category9, DefaultLabel = "guitar", Subcategory = Subcategories.Category9_2, DefaultImage= webpImageLocation + "guitar" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category9, DefaultLabel = "paint", Subcategory = Subcategories.Category9_1, DefaultImage= webpImageLocation + "paint" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category9, DefaultLabel = "teddy", Subcategory = Subcategories.Category9_3, DefaultImage= webpImageLocation + "teddy" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category9, DefaultLabel = "car", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "toy_car" + fileExtension, DefaultSound="toy_car", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category9, DefaultLabel = "train", Subcategory = Subcategories.Category9_3, DefaultImage= webpImageLocation + "toy_train" + fileExtension, DefaultSound="toy_train", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category9, DefaultLabel = "scooter", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "toy_scooter" + fileExtension, DefaultSound="toy_scooter", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category9, DefaultLabel = "rocking horse", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "rocking_horse" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                 new Card { Category = Categories.Category9, DefaultLabel = "crayons", Subcategory = Subcategories.Category9_1, DefaultImage= webpImageLocation + "crayons" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category9, DefaultLabel = "drum", Subcategory = Subcategories.Category9_2, DefaultImage= webpImageLocation + "drum" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category9, DefaultLabel = "pens", Subcategory = Subcategories.Category9_1, DefaultImage= webpImageLocation + "pens" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category9, DefaultLabel = "keyboard", Subcategory = Subcategories.Category9_2, DefaultImage= webpImageLocation + "keyboard" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category9, DefaultLabel = "rattle", Subcategory = Subcategories.Category9_3, DefaultImage= webpImageLocation + "rattle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category9, DefaultLabel = "rings", Subcategory = Subcategories.Category9_3, DefaultImage= webpImageLocation + "rings" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category9, DefaultLabel = "slide", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "slide" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category9, DefaultLabel = "swing", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "swing" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category9, DefaultLabel = "xylophone", Subcategory = Subcategories.Category9_2, DefaultImage= webpImageLocation + "xylophone" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category9, DefaultLabel = "yo-yo", Subcategory = Subcategories.Category9_0, DefaultImage= webpImageLocation + "yo_yo" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 //--------------------------------- body ------------------------------------- ->
                new Card { Category = Categories.Category5, DefaultLabel = "feet", DefaultImage= webpImageLocation + "feet" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category5, DefaultLabel = "ear", DefaultImage= webpImageLocation + "ear" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category5, DefaultLabel = "hand", DefaultImage= webpImageLocation + "hand" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category5, DefaultLabel = "hair", DefaultImage= webpImageLocation + "hair" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category5, DefaultLabel = "moustache", DefaultImage= webpImageLocation + "moustache" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category5, DefaultLabel = "nose", DefaultImage= webpImageLocation + "nose" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category5, DefaultLabel = "arm", DefaultImage= webpImageLocation + "arm" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category5, DefaultLabel = "beard", DefaultImage= webpImageLocation + "beard" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category5, DefaultLabel = "legs", DefaultImage= webpImageLocation + "legs" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category5, DefaultLabel = "mouth", DefaultImage= webpImageLocation + "mouth" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category5, DefaultLabel = "teeth", DefaultImage= webpImageLocation + "teeth" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category5, DefaultLabel = "tongue", DefaultImage= webpImageLocation + "tongue" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 //--------------------------------- outdoor ------------------------------------- ->
                new Card { Category = Categories.Category11, DefaultLabel = "watering can", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "watering_can" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow), DefaultSound="watering_can"},
                new Card { Category = Categories.Category11, DefaultLabel = "tree", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "tree" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category11, DefaultLabel = "sun", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "sun" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category11, DefaultLabel = "moon", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "moon" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category11, DefaultLabel = "flower", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "flower" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category11, DefaultLabel = "leaf", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "leaf" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category11, DefaultLabel = "phone box", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "phonebox" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category11, DefaultLabel = "bench", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "bench" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category11, DefaultLabel = "beach", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "beach" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category11, DefaultLabel = "city", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "city" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category11, DefaultLabel = "countryside", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "countryside" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                new Card { Category = Categories.Category11, DefaultLabel = "forest", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "forest" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                new Card { Category = Categories.Category11, DefaultLabel = "grass", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "grass" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category11, DefaultLabel = "mountains", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "mountains" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category11, DefaultLabel = "park", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "park" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category11, DefaultLabel = "postbox", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "post_box" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category11, DefaultLabel = "rainbow", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "rainbow" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category11, DefaultLabel = "river", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "river" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category11, DefaultLabel = "road", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "road" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category11, DefaultLabel = "sea", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "sea" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category11, DefaultLabel = "snow", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "snow" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                 new Card { Category = Categories.Category11, DefaultLabel = "stars", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "stars" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category11, DefaultLabel = "wall", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "wall" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                new Card { Category = Categories.Category11, DefaultLabel = "shop", Subcategory = Subcategories.Category11_1, DefaultImage= webpImageLocation + "shop" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category11, DefaultLabel = "spade", Subcategory = Subcategories.Category11_0, DefaultImage= webpImageLocation + "spade" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                //--------------------------------- colours ------------------------------------- ->
                new Card { Category = Categories.Category6, DefaultLabel = "black", AlternateLabel="black crow", AlternateImage= webpImageLocation + "black_crow" + fileExtension,DefaultImage="colour_black.webp"},
                 new Card { Category = Categories.Category6, DefaultLabel = "white", AlternateLabel="white polar bear", AlternateImage= webpImageLocation + "white_polar_bear" + fileExtension,DefaultImage="colour_white.webp"},
                 new Card { Category = Categories.Category6, DefaultLabel = "grey", AlternateLabel="grey stones", AlternateImage= webpImageLocation + "grey_stones" + fileExtension,DefaultImage="colour_grey.webp"},
                 new Card { Category = Categories.Category6, DefaultLabel = "brown", AlternateLabel="brown fence", AlternateImage= webpImageLocation + "brown_fence" + fileExtension, DefaultImage="colour_brown.webp"},
                new Card { Category = Categories.Category6, DefaultLabel = "red", AlternateLabel="red bow", AlternateImage= webpImageLocation + "red_bow" + fileExtension,DefaultImage="colour_red.webp"},
                 new Card { Category = Categories.Category6, DefaultLabel = "orange", AlternateLabel="orange pumpkin", AlternateImage= webpImageLocation + "orange_pumpkin" + fileExtension, DefaultImage="colour_orange.webp"},
                new Card { Category = Categories.Category6, DefaultLabel = "yellow", AlternateLabel="yellow chick", AlternateImage= webpImageLocation + "yellow_chick" + fileExtension,DefaultImage="colour_yellow.webp"},
                 new Card { Category = Categories.Category6, DefaultLabel = "green", AlternateLabel="green gecko", AlternateImage= webpImageLocation + "green_gecko" + fileExtension,DefaultImage="colour_green.webp"},
                 new Card { Category = Categories.Category6, DefaultLabel = "blue", AlternateLabel="blue jeans", AlternateImage= webpImageLocation + "blue_jeans" + fileExtension,DefaultImage="colour_blue.webp"},
                new Card { Category = Categories.Category6, DefaultLabel = "purple", AlternateLabel="purple pansy", AlternateImage= webpImageLocation + "purple_flower" + fileExtension,DefaultImage="colour_purple.webp"},
                  new Card { Category = Categories.Category6, DefaultLabel = "pink", AlternateLabel="pink flamingo", AlternateImage= webpImageLocation + "pink_flamingo" + fileExtension,DefaultImage="colour_pink.webp"},
                 //--------------------------------- counting ------------------------------------- ->
                new Card { Category = Categories.Category10, DefaultLabel = "one", AlternateLabel="one ball", AlternateImage= webpImageLocation + "one_ball" + fileExtension, DefaultImage="number_one.webp", DefaultSound= "one_ball", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue) },
                 new Card { Category = Categories.Category10, DefaultLabel = "two", AlternateLabel="two cats", AlternateImage= webpImageLocation + "two_cats" + fileExtension, DefaultImage="number_two.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                 new Card { Category = Categories.Category10, DefaultLabel = "three", AlternateLabel="three shoes", AlternateImage= webpImageLocation + "three_shoes" + fileExtension, DefaultImage="number_three.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
                 new Card { Category = Categories.Category10, DefaultLabel = "four", AlternateLabel="four dogs", AlternateImage= webpImageLocation + "four_dogs" + fileExtension, DefaultImage="number_four.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category10, DefaultLabel = "five", AlternateLabel="five doors", AlternateImage= webpImageLocation + "five_doors" + fileExtension, DefaultImage="number_five.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                 new Card { Category = Categories.Category10, DefaultLabel = "six", AlternateLabel="six birds", AlternateImage= webpImageLocation + "six_birds" + fileExtension, DefaultImage="number_six.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category10, DefaultLabel = "seven", AlternateLabel="seven cars", AlternateImage= webpImageLocation + "seven_cars" + fileExtension, DefaultImage="number_seven.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category10, DefaultLabel = "eight", AlternateLabel="eight eggs", AlternateImage= webpImageLocation + "eight_eggs" + fileExtension, DefaultImage="number_eight.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                new Card { Category = Categories.Category10, DefaultLabel = "nine", AlternateLabel="nine trees", AlternateImage= webpImageLocation + "nine_trees" + fileExtension, DefaultImage="number_nine.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                new Card { Category = Categories.Category10, DefaultLabel = "ten", AlternateLabel="ten toes", AlternateImage= webpImageLocation + "ten_toes" + fileExtension, DefaultImage="number_ten.webp"},
                 //--------------------------------- shapes ------------------------------------- ->
                new Card { Category = Categories.Category8, DefaultLabel = "rectangle", AlternateLabel="envelope", AlternateImage= webpImageLocation + "rectangle_envelope" + fileExtension, DefaultImage="shape_rectangle.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category8, DefaultLabel = "circle", AlternateLabel="world", AlternateImage= webpImageLocation + "circle_earth" + fileExtension, DefaultImage="shape_circle.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category8, DefaultLabel = "square", AlternateLabel="gift box", AlternateImage= webpImageLocation + "square_box" + fileExtension, DefaultImage="shape_square.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                 new Card { Category = Categories.Category8, DefaultLabel = "triangle", AlternateLabel="mountain", AlternateImage= webpImageLocation + "triangle_mountain" + fileExtension, DefaultImage="shape_triangle.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category8, DefaultLabel = "star", AlternateLabel="starfish", AlternateImage= webpImageLocation + "star_starfish" + fileExtension, DefaultImage="shape_star.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 new Card { Category = Categories.Category8, DefaultLabel = "oval", AlternateLabel="mirror", AlternateImage= webpImageLocation + "oval_mirror" + fileExtension, DefaultImage="shape_oval.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category8, DefaultLabel = "crescent", AlternateLabel="pastry", AlternateImage= webpImageLocation + "crescent_croissant" + fileExtension, DefaultImage="shape_crescent.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                 new Card { Category = Categories.Category8, DefaultLabel = "diamond", AlternateLabel="kite", AlternateImage= webpImageLocation + "diamond_kite" + fileExtension, DefaultImage="shape_diamond.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                new Card { Category = Categories.Category8, DefaultLabel = "heart", AlternateLabel="balloons", AlternateImage= webpImageLocation + "heart_heart_balloons" + fileExtension, DefaultImage="shape_heart.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                new Card { Category = Categories.Category8, DefaultLabel = "arrow", AlternateLabel="sign", AlternateImage= webpImageLocation + "arrow_sign" + fileExtension, DefaultImage="shape_arrow.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                new Card { Category = Categories.Category8, DefaultLabel = "cross", AlternateLabel="noughts and crosses", AlternateImage= webpImageLocation + "cross_crosses" + fileExtension, DefaultImage="shape_cross.webp", CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                 //--------------------------------- alphabet ------------------------------------- ->
                new Card { Category = Categories.Category0, DefaultLabel = "a", Subcategory = Subcategories.Category0_0, DefaultImage= "letter_a.webp", AlternateLabel="abacus", AlternateImage= webpImageLocation + "a_abacus" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green) },
                 new Card { Category = Categories.Category0, DefaultLabel = "b", Subcategory = Subcategories.Category0_0, DefaultImage= "letter_b.webp", AlternateLabel="boy", AlternateImage= webpImageLocation + "b_boy" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category0, DefaultLabel = "c", Subcategory = Subcategories.Category0_0, DefaultImage= "letter_c.webp", AlternateLabel="caterpillar", AlternateImage= webpImageLocation + "c_caterpillar" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                 new Card { Category = Categories.Category0, DefaultLabel = "d", Subcategory = Subcategories.Category0_0, DefaultImage= "letter_d.webp", AlternateLabel="diamond", AlternateImage= webpImageLocation + "d_diamond" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                 new Card { Category = Categories.Category0, DefaultLabel = "e", Subcategory = Subcategories.Category0_0, DefaultImage= "letter_e.webp", AlternateLabel="eagle", AlternateImage= webpImageLocation + "e_eagle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 new Card { Category = Categories.Category0, DefaultLabel = "f", Subcategory = Subcategories.Category0_0, DefaultImage= "letter_f.webp", AlternateLabel="fruit", AlternateImage= webpImageLocation + "f_fruit_bowl" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                 new Card { Category = Categories.Category0, DefaultLabel = "g", Subcategory = Subcategories.Category0_0, DefaultImage= "letter_g.webp", AlternateLabel="girl", AlternateImage= webpImageLocation + "g_girl" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category0, DefaultLabel = "h", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_h.webp", AlternateLabel="headphones", AlternateImage= webpImageLocation + "h_headphones" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 new Card { Category = Categories.Category0, DefaultLabel = "i", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_i.webp", AlternateLabel="iron", AlternateImage= webpImageLocation + "i_iron" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category0, DefaultLabel = "j", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_j.webp", AlternateLabel="jungle", AlternateImage= webpImageLocation + "j_jungle" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                 new Card { Category = Categories.Category0, DefaultLabel = "k", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_k.webp", AlternateLabel="king", AlternateImage= webpImageLocation + "k_king" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category0, DefaultLabel = "l", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_l.webp", AlternateLabel="lips", AlternateImage= webpImageLocation + "l_lips" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                 new Card { Category = Categories.Category0, DefaultLabel = "m", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_m.webp", AlternateLabel="mushroom", AlternateImage= webpImageLocation + "m_mushroom" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 new Card { Category = Categories.Category0, DefaultLabel = "n", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_n.webp", AlternateLabel="nest", AlternateImage= webpImageLocation + "n_nest" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                 new Card { Category = Categories.Category0, DefaultLabel = "o", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_o.webp", AlternateLabel="octopus", AlternateImage= webpImageLocation + "o_octopus" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category0, DefaultLabel = "p", Subcategory = Subcategories.Category0_1, DefaultImage= "letter_p.webp", AlternateLabel="peanut butter", AlternateImage= webpImageLocation + "p_peanut_butter" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category0, DefaultLabel = "q", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_q.webp", AlternateLabel="queen", AlternateImage= webpImageLocation + "q_queen" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Red)},
                 new Card { Category = Categories.Category0, DefaultLabel = "r", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_r.webp", AlternateLabel="robin", AlternateImage= webpImageLocation + "r_robin" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Purple)},
                 new Card { Category = Categories.Category0, DefaultLabel = "s", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_s.webp", AlternateLabel="scissors", AlternateImage= webpImageLocation + "s_scissors" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category0, DefaultLabel = "t", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_t.webp", AlternateLabel="teapot", AlternateImage= webpImageLocation + "t_teapot" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Green)},
                 new Card { Category = Categories.Category0, DefaultLabel = "u", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_u.webp", AlternateLabel="urchin", AlternateImage= webpImageLocation + "u_urchin" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Pink)},
                 new Card { Category = Categories.Category0, DefaultLabel = "v", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_v.webp", AlternateLabel="vacuum cleaner", AlternateImage= webpImageLocation + "v_vacuum_cleaner" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 new Card { Category = Categories.Category0, DefaultLabel = "w", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_w.webp", AlternateLabel="watch", AlternateImage= webpImageLocation + "w_watch" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)},
                 new Card { Category = Categories.Category0, DefaultLabel = "x", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_x.webp", AlternateLabel="x-ray", AlternateImage= webpImageLocation + "x_x_ray" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Orange)},
                 new Card { Category = Categories.Category0, DefaultLabel = "y", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_y.webp", AlternateLabel="yacht", AlternateImage= webpImageLocation + "y_yacht" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Blue)},
                 new Card { Category = Categories.Category0, DefaultLabel = "z", Subcategory = Subcategories.Category0_2, DefaultImage= "letter_z.webp", AlternateLabel="zip", AlternateImage= webpImageLocation + "z_zip" + fileExtension, CardBackgroundColour=ColourPalette.GetBackgroundColour(BackgroundColours.Brown)},
         };

            // Holds the filtered query over the catalogue. It is lazy: the Where and OrderBy calls
            // below only describe the work, which runs when a new ObservableCollection copies the
            // items.
            IEnumerable<Card> cards;


            // Four-way choice on which of the two strings is given, with null and empty both
            // counting as absent. Each filter compares the enum value's ToString() with the
            // string, so the text must be the exact member name, including case. A string that
            // names no member is not an error; it simply matches nothing and leaves Cards empty.
            if (!string.IsNullOrEmpty(category) && !string.IsNullOrEmpty(subcategory))
            {
                // Both given, so a card must match both. Category1 with Category1_2 keeps cat,
                // dog, frog, rabbit and the other Category1_2 cards but drops pig and lion. A
                // subcategory from a different category, such as Category1 with Category4_3,
                // yields an empty list.
                cards = Cards.Where(r => r.Category.ToString() == category && r.Subcategory.ToString() == subcategory);
            }
            else if (!string.IsNullOrEmpty(category) && string.IsNullOrEmpty(subcategory))
            {
                // Category only: every card in that category across all its subcategories. For
                // example, Category3 returns the entries from car to taxi, both Category3_0 and
                // Category3_1.
                cards = Cards.Where(r => r.Category.ToString() == category);
            }
            else if (string.IsNullOrEmpty(category) && !string.IsNullOrEmpty(subcategory))
            {
                // Subcategory only, matched across all categories. In this catalogue each
                // subcategory name appears under one category only, for example Category4_3 only
                // with Category4, so the result comes from that one category.
                cards = Cards.Where(r => r.Subcategory.ToString() == subcategory);
            }
            else
            {
                // Neither string given, which is also the path the parameterless constructor
                // takes. The whole catalogue is kept and then sorted below, so cards from all
                // categories are mixed together by label length.
                cards = Cards;
            }

            // Category10 and Category0 keep catalogue order, which for those cards runs from one
            // to ten and from a to z. The test needs a non-empty category, so a subcategory-only
            // request such as Category0_1 goes through the sort below instead.
            if (!string.IsNullOrEmpty(category) && (category == Categories.Category10.ToString() || category == Categories.Category0.ToString()))
            {
                // Copies the filtered cards, in catalogue order, into a new collection. The query
                // was built over the first Cards instance, and the copy completes before the
                // property is reassigned, so replacing Cards here does not disturb the filter that
                // reads it. No PropertyChanged is raised for this assignment; a view sees the
                // collection when it first binds.
                Cards = new ObservableCollection<Card>(cards);
            }
            else
            {
                // Same length-first, then alphabetical, rule as the other constructor, but keyed
                // on CardLabel rather than DefaultLabel. The catalogue entries set only
                // DefaultLabel, so the resulting order depends on the value Card returns for
                // CardLabel.
                cards = cards.OrderBy(x => x.CardLabel.Length).ThenBy(r => r.CardLabel);
                // OrderBy buffers all matching cards before yielding the first, so the filter and
                // sort both run in full here, as the collection is filled.
                Cards = new ObservableCollection<Card>(cards);
            }
        }


        /// <summary>
        /// The cards the view shows, in display order. It is an auto-property with a public setter
        /// that raises no PropertyChanged, so assigning a new collection after a view has bound
        /// does not update that view. Items added to or removed from the existing collection are
        /// reported through the collection's own change events instead.
        /// </summary>
        public ObservableCollection<Card> Cards { get; set; }

        /// <summary>
        /// A string cannot convert to IEnumerable&lt;Word&gt;, so this call resolves to the
        /// catalogue constructor. Both strings are empty and count as absent, so no filter applies
        /// and every catalogue card is kept and sorted by label length.
        /// </summary>
        public CardsViewModel() : this(string.Empty, string.Empty) { }

        //Bindable Properties
        public bool ShowText
        {
            get { return _showText; }
            // Calls OnPropertyChanged without a name, so CallerMemberName supplies ShowText. The
            // setter stores the value and raises the event even when the value is unchanged,
            // because there is no comparison first.
            set
            {
                _showText = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Index into Cards of the card in view. The setter stores any int, including negative or
        /// past-the-end values, and leaves ShowLeftArrow and ShowRightArrow untouched, so keeping
        /// those in step falls to whoever sets it.
        /// </summary>
        public int CurrentIndex
        {
            get => _currentIndex;
            set
            {
                _currentIndex = value;
                // Raised with the literal name CurrentIndex rather than through OnPropertyChanged.
                // If the property is renamed, this string has to change with it, or bindings to
                // the new name stop updating.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentIndex"));
            }
        }

        /// <summary>
        /// Writes straight through to Settings, so the new height also applies to every other
        /// reader of Settings.LabelHeight. Only this instance raises PropertyChanged, so other live
        /// instances keep showing the old height until their views read it again.
        /// </summary>
        public int LabelHeight
        {
            get { return Settings.LabelHeight; }
            // Passing nameof(LabelHeight) gives the same name that CallerMemberName would fill in
            // here. Either way, the event name follows the property if it is renamed.
            set { Settings.LabelHeight = value; OnPropertyChanged(nameof(LabelHeight)); }
        }


        /// <summary>
        /// Converts Settings.LabelColour from a hex string on every read, so no cached copy can go
        /// stale. No notification is raised when the setting changes, though. Color.FromHex takes
        /// forms such as #RRGGBB and #AARRGGBB.
        /// </summary>
        public Color LabelColour
        {
            get { return Color.FromHex(Settings.LabelColour); }
        }

        /// <summary>
        /// Read-only pass-through to Settings.SlideshowDelay, in whatever unit Settings stores it.
        /// A change there reaches the view only when this property is read again.
        /// </summary>
        public int SlideshowDelay
        {
            get { return Settings.SlideshowDelay; }
        }

        /// <summary>
        /// Same pattern as LabelColour: Settings.LabelTextColour is converted from hex on each
        /// read, and no change notification is raised.
        /// </summary>
        public Color LabelTextColour
        {
            get { return Color.FromHex(Settings.LabelTextColour); }
        }

        /// <summary>
        /// One of three settable pass-throughs, along with LabelHeight and QuizModeOn. The setter
        /// writes Settings.SoundsOn first and raises SoundsOn afterwards, so a handler that reads
        /// the property sees the new value.
        /// </summary>
        public bool SoundsOn
        {
            get { return Settings.SoundsOn; }
            set { Settings.SoundsOn = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoundsOn")); }
        }

        /// <summary>
        /// Read-only. The catalogue assigns CardBackgroundColour without checking this flag, so
        /// honouring it is left to whatever reads this property.
        /// </summary>
        public bool BackgroundColourOn
        {
            get { return Settings.BackgroundColourOn; }
        }

        /// <summary>
        /// Read-only pass-through to Settings.AnimationsOn, with no notification when the setting
        /// changes.
        /// </summary>
        public bool AnimationsOn
        {
            get { return Settings.AnimationsOn; }
        }

        /// <summary>
        /// Read-only and separate from ShowToolbars: it returns the stored height even while
        /// toolbars are hidden.
        /// </summary>
        public int ToolbarHeight
        {
            get { return Settings.ToolbarHeight; }
        }

        /// <summary>
        /// Read-only pass-through. This class reports SpeechOn, SoundEffectsOn, SillySoundsOn and
        /// SoundsOn each on its own and does not combine them.
        /// </summary>
        public bool SpeechOn
        {
            get { return Settings.SpeechOn; }
        }

        /// <summary>
        /// Read-only pass-through to Settings.SoundEffectsOn. Its value is independent of SoundsOn
        /// as far as this class is concerned.
        /// </summary>
        public bool SoundEffectsOn
        {
            get { return Settings.SoundEffectsOn; }
        }

        /// <summary>
        /// Read-only pass-through to Settings.SillySoundsOn. This class does not combine it with
        /// the other sound flags.
        /// </summary>
        public bool SillySoundsOn
        {
            get { return Settings.SillySoundsOn; }
        }

        /// <summary>
        /// Reports the current setting, which can differ from the image set the cards were built
        /// with. The catalogue constructor reads Settings.ShowPhotosOn once, so after the setting
        /// changes, this property and the cartoon_ prefix on existing cards can disagree.
        /// </summary>
        public bool ShowPhotosOn
        {
            get { return Settings.ShowPhotosOn; }
        }

        /// <summary>
        /// Per-instance image height that starts from Settings.ImageHeight. The setter raises with
        /// a literal name and does not save the value back to Settings, so the next view model
        /// starts again from the stored setting.
        /// </summary>
        public double MaxImageHeight
        {
            get { return _maxImageHeight; }
            set
            {
                _maxImageHeight = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxImageHeight"));
            }
        }

        /// <summary>
        /// Read-only pass-through. In this class it is not tied to the Voice property, which is set
        /// separately and not derived from this flag.
        /// </summary>
        public bool DefaultVoiceOn { get { return Settings.DefaultVoiceOn; } }

        /// <summary>
        /// Settable pass-through like SoundsOn: it writes Settings.QuizModeOn and then raises
        /// QuizModeOn by literal name. Because the value lives in Settings, turning quiz mode on
        /// here also changes what any later view model reads.
        /// </summary>
        public bool QuizModeOn
        {
            get { return Settings.QuizModeOn; }
            set { Settings.QuizModeOn = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("QuizModeOn")); }
        }

        /// <summary>
        /// Read-only. Together with SlideshowDelay it describes slideshow settings, but this class
        /// runs no timer and does not advance CurrentIndex itself.
        /// </summary>
        public bool SlideshowAutoplay
        {
            get { return Settings.SlideshowAutoplay; }
        }

        /// <summary>
        /// View-state flag kept only in this instance. Setting it raises ShowLeftArrow by literal
        /// name; nothing here derives it from CurrentIndex or Cards.Count.
        /// </summary>
        public bool ShowLeftArrow
        {
            get { return _showLeftArrow; }
            set
            {
                _showLeftArrow = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShowLeftArrow"));
            }
        }

        /// <summary>
        /// Kept only in this instance, like ShowLeftArrow. When the first constructor has appended
        /// the extra last card, that card also counts as a position in Cards, so the last real word
        /// is not the end of the list.
        /// </summary>
        public bool ShowRightArrow
        {
            get { return _showRightArrow; }
            set
            {
                _showRightArrow = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShowRightArrow"));
            }
        }

        /// <summary>
        /// Read on each access. The first constructor reads it once to decide on the extra last
        /// card, so a later change to the setting alters this value but leaves the existing Cards
        /// as they are.
        /// </summary>
        public bool ShowToolbars { get { return Settings.ShowToolbars; } }

        /// <summary>
        /// Settable only from within the assembly. It has no backing in Settings and raises no
        /// PropertyChanged, so a view picks up its value only when it reads the property, typically
        /// at binding time.
        /// </summary>
        public RegionEnum Region { get; internal set; }

        /// <summary>
        /// Independent of ShowText: setting one does not change the other, and this one raises no
        /// notification.
        /// </summary>
        public bool HideText { get; internal set; }

        /// <summary>
        /// Settable only from within the assembly, like Region. It raises no notification and holds
        /// its type's default until something sets it.
        /// </summary>
        public Voice Voice { get; internal set; }

        #region property changed event handlers
        /// <summary>
        /// Raised by each setter in this class, either through OnPropertyChanged or directly with a
        /// literal property name. Both routes invoke it only when a handler is attached.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Helper for raising PropertyChanged. Called with no argument from a property setter,
        /// CallerMemberName fills in that property's name at compile time. Called without an
        /// argument from an ordinary method, it would report that method's name instead.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional invoke skips the call when nothing has subscribed, so setters
            // work before any view binds. The delegate is read once, so a handler removed between
            // the check and the call does not cause a null reference.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
