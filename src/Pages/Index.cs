/*
 * Renders the site's root page entirely in code: a browser title, then a padded container holding
 * a horizontal stack with two columns. The side column holds an image, three contact entries and a
 * caption, and the text column holds paragraphs and a four-item list. The layout is built by
 * nesting RenderFragment lambdas; each lambda receives its own RenderTreeBuilder and fills in the
 * ChildContent of the component opened just before it. Every Open call is paired with a Close call
 * on the same builder. Parameter values are passed by string name, so a misspelled name or a
 * missing Close is not caught at compile time.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Paralegal.Pages
{
    /// <summary>
    /// Makes the component routable at the root path; without it the router would never select this
    /// class as a page.
    /// </summary>
    [Route("/")]
    public class Index : ComponentBase
    {
        /// <summary>
        /// Each integer passed to a builder call is a sequence number that Blazor's diffing uses to
        /// match frames between renders. Here the numbers run from 0 to 76 across all the nested
        /// lambdas, and each is a fixed literal tied to one call site. When adding elements, give
        /// each new call its own literal and never compute the numbers at runtime, or updates can
        /// rebuild more of the tree than needed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // PageTitle's content becomes the document title rather than visible page text, which
            // is why it sits outside the layout container.
            builder.OpenComponent<PageTitle>(0);
            // The cast to RenderFragment gives the lambda a delegate type; without it the lambda
            // could not be passed to AddAttribute, which has no lambda-typed overload.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
            {
                title.AddContent(2, "About Me");
            }));
            builder.CloseComponent();

            // The outer container applies the pa-3 padding class to everything rendered after the
            // title.
            builder.OpenComponent<MudContainer>(3);
            builder.AddAttribute(4, "Class", "pa-3");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MudStack>(6);
                // Setting Row to true lays the two children, the side column and the text column,
                // out horizontally instead of stacking them.
                container.AddAttribute(7, "Row", true);
                container.AddAttribute(8, "ChildContent", (RenderFragment)(row =>
                {
                    // Side column: a default vertical stack that holds the image, the contact
                    // stack and the caption, in that order.
                    row.OpenComponent<MudStack>(9);
                    row.AddAttribute(10, "ChildContent", (RenderFragment)(side =>
                    {
                        side.OpenComponent<MudImage>(11);
                        side.AddAttribute(12, "Src", "/res/images/headshot.png");
                        // Height and Width are passed as int values, giving an image 400 wide and
                        // 500 tall.
                        side.AddAttribute(13, "Height", 500);
                        side.AddAttribute(14, "Width", 400);
                        side.CloseComponent();

                        side.OpenComponent<MudStack>(15);
                        side.AddAttribute(16, "ChildContent", (RenderFragment)(contacts =>
                        {
                            // Each contact entry gets the same three parameters: Icon as inline
                            // SVG element markup, Text as the visible label, and Href with its own
                            // scheme (tel:, mailto: or https:).
                            contacts.OpenComponent<CustomComponents.BlindableContact>(17);
                            contacts.AddAttribute(18, "Icon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M6.54 5c.06.89.21 1.76.45 2.59l-1.2 1.2c-.41-1.2-.67-2.47-.76-3.79h1.51m9.86 12.02c.85.24 1.72.39 2.6.45v1.49c-1.32-.09-2.59-.35-3.8-.75l1.2-1.19M7.5 3H4c-.55 0-1 .45-1 1 0 9.39 7.61 17 17 17 .55 0 1-.45 1-1v-3.49c0-.55-.45-1-1-1-1.24 0-2.45-.2-3.57-.57-.1-.04-.21-.05-.31-.05-.26 0-.51.1-.71.29l-2.2 2.2c-2.83-1.45-5.15-3.76-6.59-6.59l2.2-2.2c.28-.28.36-.67.25-1.02C8.7 6.45 8.5 5.25 8.5 4c0-.55-.45-1-1-1z\"/>");
                            contacts.AddAttribute(19, "Text", "(555) 010-0100");
                            contacts.AddAttribute(20, "Href", "tel:5550100100");
                            contacts.CloseComponent();

                            contacts.OpenComponent<CustomComponents.BlindableContact>(21);
                            contacts.AddAttribute(22, "Icon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M22 6c0-1.1-.9-2-2-2H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h16c1.1 0 2-.9 2-2V6zm-2 0l-8 4.99L4 6h16zm0 12H4V8l8 5 8-5v10z\"/>");
                            contacts.AddAttribute(23, "Text", "jordan.reed@portfolio.example");
                            contacts.AddAttribute(24, "Href", "mailto:jordan.reed@portfolio.example");
                            contacts.CloseComponent();

                            contacts.OpenComponent<CustomComponents.BlindableContact>(25);
                            contacts.AddAttribute(26, "Icon", "<path d=\"M19 3a2 2 0 0 1 2 2v14a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h14m-.5 15.5v-5.3a3.26 3.26 0 0 0-3.26-3.26c-.85 0-1.84.52-2.32 1.3v-1.11h-2.79v8.37h2.79v-4.93c0-.77.62-1.4 1.39-1.4a1.4 1.4 0 0 1 1.4 1.4v4.93h2.79M6.88 8.56a1.68 1.68 0 0 0 1.68-1.68c0-.93-.75-1.69-1.68-1.69a1.69 1.69 0 0 0-1.69 1.69c0 .93.76 1.68 1.69 1.68m1.39 9.94v-8.37H5.5v8.37h2.77z\"/>");
                            contacts.AddAttribute(27, "Text", "LinkedIn Profile");
                            contacts.AddAttribute(28, "Href", "https://www.linkedin.com/in/jordan-reed-example/");
                            contacts.CloseComponent();
                        }));
                        side.CloseComponent();

                        // The caption text refers to the icons above it, so it has to stay in step
                        // with how the contact entries behave.
                        side.OpenComponent<MudText>(29);
                        side.AddAttribute(30, "Align", Align.Justify);
                        side.AddAttribute(31, "Typo", Typo.caption);
                        side.AddAttribute(32, "ChildContent", (RenderFragment)(caption =>
                        {
                            caption.AddContent(33, "Click Icons to Reveal");
                        }));
                        side.CloseComponent();
                    }));
                    row.CloseComponent();

                    // Text column: a container wrapping a vertical stack of paragraphs with the
                    // skill list placed between them.
                    row.OpenComponent<MudContainer>(34);
                    row.AddAttribute(35, "ChildContent", (RenderFragment)(body =>
                    {
                        body.OpenComponent<MudStack>(36);
                        body.AddAttribute(37, "ChildContent", (RenderFragment)(stack =>
                        {
                            // Every paragraph repeats the same Typo, Class and Align settings and
                            // there is no shared style, so a change in look must be made in all
                            // four MudText blocks.
                            stack.OpenComponent<MudText>(38);
                            stack.AddAttribute(39, "Typo", Typo.body1);
                            stack.AddAttribute(40, "Class", "pa-1");
                            stack.AddAttribute(41, "Align", Align.Justify);
                            stack.AddAttribute(42, "ChildContent", (RenderFragment)(text =>
                            {
                                text.AddContent(43, "Thanks for visiting my online presence!  I'm Jordan Reed and I'm a prospective paralegal who's very excited to move out of the hypothetical and into putting my skills to use in real work.");
                            }));
                            stack.CloseComponent();

                            stack.OpenComponent<MudText>(44);
                            stack.AddAttribute(45, "Typo", Typo.body1);
                            stack.AddAttribute(46, "Class", "pa-1");
                            stack.AddAttribute(47, "Align", Align.Justify);
                            stack.AddAttribute(48, "ChildContent", (RenderFragment)(text =>
                            {
                                text.AddContent(49, "After being involved with civil litigation in my personal life, I discovered that I have both an avid interest and a real skill for legal research.");
                            }));
                            stack.CloseComponent();

                            stack.OpenComponent<MudText>(50);
                            stack.AddAttribute(51, "Typo", Typo.body1);
                            stack.AddAttribute(52, "Class", "pa-1");
                            stack.AddAttribute(53, "Align", Align.Justify);
                            stack.AddAttribute(54, "ChildContent", (RenderFragment)(text =>
                            {
                                text.AddContent(55, "I'm currently attending Greenville Tech's ABA-accredited Paralegal Studies Program and am expecting to graduate in December.  Through my time in the program, I've found that I'm even more excited about working in the field of law than I ever would have thought before.  I've had the chance to work with some incredible instructors that have helped me hone my technology-focused background into a powerful skillset for anything a busy firm may need:");
                            }));
                            stack.CloseComponent();

                            // The list is typed as string, and each MudListItem must use the same
                            // type argument or it will not bind to this list. The items set only
                            // Icon and Text, with no Value. The pa-1 ma-5 classes set this block's
                            // padding and margin apart from the paragraphs.
                            stack.OpenComponent<MudList<string>>(56);
                            stack.AddAttribute(57, "Class", "pa-1 ma-5");
                            stack.AddAttribute(58, "ChildContent", (RenderFragment)(list =>
                            {
                                list.OpenComponent<MudListItem<string>>(59);
                                // All four items carry an identical copy of the Icon markup
                                // string, so changing the bullet means editing each copy.
                                list.AddAttribute(60, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><polygon points=\"15.5,5 11,5 16,12 11,19 15.5,19 20.5,12\"/><polygon points=\"8.5,5 4,5 9,12 4,19 8.5,19 13.5,12\"/></g></g>");
                                list.AddAttribute(61, "Text", "Legal research and analysis, including a particular interest in counteranalysis");
                                list.CloseComponent();

                                list.OpenComponent<MudListItem<string>>(62);
                                list.AddAttribute(63, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><polygon points=\"15.5,5 11,5 16,12 11,19 15.5,19 20.5,12\"/><polygon points=\"8.5,5 4,5 9,12 4,19 8.5,19 13.5,12\"/></g></g>");
                                list.AddAttribute(64, "Text", "Exceptional client service");
                                list.CloseComponent();

                                list.OpenComponent<MudListItem<string>>(65);
                                list.AddAttribute(66, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><polygon points=\"15.5,5 11,5 16,12 11,19 15.5,19 20.5,12\"/><polygon points=\"8.5,5 4,5 9,12 4,19 8.5,19 13.5,12\"/></g></g>");
                                list.AddAttribute(67, "Text", "Drafting compelling, readable, and aesthetically pleasing documents");
                                list.CloseComponent();

                                list.OpenComponent<MudListItem<string>>(68);
                                list.AddAttribute(69, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><polygon points=\"15.5,5 11,5 16,12 11,19 15.5,19 20.5,12\"/><polygon points=\"8.5,5 4,5 9,12 4,19 8.5,19 13.5,12\"/></g></g>");
                                list.AddAttribute(70, "Text", "Organizational system usage and design");
                                list.CloseComponent();
                            }));
                            stack.CloseComponent();

                            stack.OpenComponent<MudText>(71);
                            stack.AddAttribute(72, "Typo", Typo.body1);
                            stack.AddAttribute(73, "Class", "pa-1");
                            stack.AddAttribute(74, "Align", Align.Justify);
                            stack.AddAttribute(75, "ChildContent", (RenderFragment)(text =>
                            {
                                text.AddContent(76, "From the rigid structure of real estate closings to the research and analysis of civil litigation, I've found something to enjoy in each aspect of law that I've encountered. Each new area of practice has broaden my horizons and has made me confident that I will excel in any situation and role that a firm needs.");
                            }));
                            stack.CloseComponent();
                        }));
                        // From here the Close calls unwind the nesting in reverse order of
                        // opening: this one ends the text stack, followed by the text container,
                        // the row stack and the outer container. Each call is made on the builder
                        // that opened that component.
                        body.CloseComponent();
                    }));
                    row.CloseComponent();
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
