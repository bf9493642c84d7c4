/*
 * Builds a résumé page entirely in C# by writing a Blazor render tree directly instead of using
 * markup. BuildRenderTree sets the browser title, then wraps a heading, an education section and
 * an employment section in padded MudContainers through AddContainer. The section builders nest
 * MudBlazor expansion panels, papers and stacks inside RenderFragment lambdas. Each lambda
 * receives its own RenderTreeBuilder when its parent component renders it. Small static helpers
 * each emit one component, and the nested Duty class carries a summary and its paragraphs from
 * BuildEmployment through AddJob to AddDuty.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using Paralegal.Pages.CustomComponents;

namespace Paralegal.Pages
{
    // Router Stuff (Layout / Routes)
    [Route("/resume/")]

    // Main Code-Behind
    public class Resume : ComponentBase
    {
        /// <summary>
        /// Sequence numbers belong to one builder, so every nested lambda starts again at 0 on the
        /// builder it is handed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            // AddMarkupContent inserts the string as raw markup; this title has no tags, so it
            // shows as plain text.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddMarkupContent(0, "Resumé")));
            builder.CloseComponent();

            // The heading is a lambda that only runs when the MudContainer renders its
            // ChildContent, so it lands inside that container.
            AddContainer(builder, heading =>
            {
                heading.OpenComponent<MudText>(0);
                heading.AddAttribute(1, "Typo", Typo.h3);
                heading.AddAttribute(2, "Align", Align.Center);
                heading.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(0, "Resumé")));
                heading.CloseComponent();
            });

            // A method group fits RenderFragment because BuildEducation takes a RenderTreeBuilder
            // and returns void.
            AddContainer(builder, BuildEducation);

            AddContainer(builder, BuildEmployment);
        }

        private static void BuildEducation(RenderTreeBuilder builder)
        {
            AddText(builder, Typo.h4, "Education");
            // Sequence 1 follows the 0 that AddText already used on this builder.
            builder.OpenComponent<MudExpansionPanels>(1);
            builder.AddAttribute(2, "Class", "pa-1");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(panels =>
            {
                panels.OpenComponent<MudExpansionPanel>(0);
                panels.AddAttribute(1, "Class", "mud-theme-primary");
                // Expanded is true, so the single education panel is open on first render.
                panels.AddAttribute(2, "Expanded", true);
                panels.AddAttribute(3, "TitleContent", (RenderFragment)(title =>
                    AddText(title, Typo.h5, "Paralegal Studies - Associate's in Applied Science")));
                panels.AddAttribute(4, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenComponent<MudPaper>(0);
                    body.AddAttribute(1, "Class", "pa-6");
                    body.AddAttribute(2, "ChildContent", (RenderFragment)(paper =>
                    {
                        // AddMarkupText is used instead of AddText because AddText would encode
                        // the span tags and show them as literal characters; here they render as
                        // HTML, making the label bold.
                        AddMarkupText(paper, Typo.body1, "<span style=\"font-weight:700;\">Dates&#58; </span>December 2021 - December 2023");
                        AddMarkupText(paper, Typo.body1, "<span style=\"font-weight:700;\">GPA&#58; </span>3.86");

                        // Row set to true lays the achievements out side by side with spacing 2
                        // rather than stacking them vertically.
                        paper.OpenComponent<MudStack>(1);
                        paper.AddAttribute(2, "Row", true);
                        paper.AddAttribute(3, "Spacing", 2);
                        paper.AddAttribute(4, "Class", "pa-2");
                        paper.AddAttribute(5, "ChildContent", (RenderFragment)(stack =>
                        {
                            // Each call adds one Cheevo component with its Header and Content
                            // parameters set; the four calls give four entries in the row.
                            AddAchievement(stack, "Phi Theta Kappa Honor Society", "Active Member");
                            AddAchievement(stack, "President's List", "Spring 2022");
                            AddAchievement(stack, "Dean's List", "Every Semester");
                            AddAchievement(stack, "LSPG Scholarship", "Recipient of the LSPG Jane Q. Sample, PLS Scholarship for the 2022-2023 Academic Year");
                        }));
                        paper.CloseComponent();
                    }));
                    body.CloseComponent();
                }));
                panels.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildEmployment(RenderTreeBuilder builder)
        {
            AddText(builder, Typo.h4, "Employment");
            builder.OpenComponent<MudExpansionPanels>(1);
            builder.AddAttribute(2, "Class", "pa-1");
            // MultiExpansion lets several job panels stay open together; without it, opening one
            // panel would close the others in this group.
            builder.AddAttribute(3, "MultiExpansion", true);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(panels =>
            {
                // Each new Duty passes a summary and then any number of paragraphs. For example,
                // the first Duty here has one summary and three paragraphs, so AddDuty renders one
                // panel with an h6 title and three body2 lines.
                AddJob(panels, "Specialized Sales", "Best Buy", "March 2016 - March 2018",
                    new Duty("Worked closely with high-value customers to develop complete solutions for their needs",
                        "As a specialist, my focus was on working one-on-one with clients that had highly detailed and unique needs.",
                        "This position allowed me to hone my customer service skills to a level that far exceeded the expectations of even the most discerning of clients.",
                        "Only after in-depth interactions with my client would I develop a complete solution to fit all of their needs."),
                    new Duty("Maintained comprehensive knowledge of rapidly evolving technologies",
                        "Particularly with the modern landscape of rapidly evolving technology, staying current on the latest technology available was essential in providing my customers a superior experience.",
                        "This meant constant learning, seeking out new products and solutions, and knowing the pros, cons, and caveats of each."),
                    new Duty("Acted in an Expert role for Microsoft",
                        "As a floor representative for Microsoft, I was expected to act as the front-line for Microsoft as a consumer brand.",
                        "In addition to expert knowledge of all things Microsoft (including Windows, Office, Surface, and Xbox), I was tasked with training sales staff to create positive customer experiences.",
                        "A major portion of my training to perform these roles was conducted on Microsoft's corporate campus."));

                AddJob(panels, "Operator", "Harborview Carnival Co.", "May 2014 - February 2017",
                    new Duty("Ensured positive guest experiences during both small, private events and large-scale public festivals",
                        "One of the most enjoyable portions of this position was the emphasis on making sure that every guest had a fun and enjoyable experience.",
                        "I was very priviledged to meet and interact with a seemingly endless variety of people from every walk of life."),
                    new Duty("Transported, assembled, and operated various amusement rides and attractions",
                        "When preparing equipment for people's enjoyment or for over the road transportation, a dedication to safety was paramount.",
                        "The procedures used for setup and teardown of amusement rides requires strict attention to detail and following an exact procedure to ensure safe operation and transit."),
                    new Duty("Oversaw safe operation of attractions by other team members during events",
                        "After spending time working with each and every piece of equipment, I was given the opportunity to oversee events on my own.",
                        "As the team leader, I was not only coordinating other team members to get setup and operating smoothly, but working closely with event organizers and other on-site staff and provide support to the best of our ability."));
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one open job panel: its header holds the job title plus employer and dates, and
        /// its body holds a paper with a nested panel group containing one panel per duty.
        /// </summary>
        private static void AddJob(RenderTreeBuilder builder, string title, string employer, string dates, params Duty[] duties)
        {
            builder.OpenComponent<MudExpansionPanel>(0);
            builder.AddAttribute(1, "Class", "mud-theme-primary");
            builder.AddAttribute(2, "Expanded", true);
            // The header shows the title as h5, then a padded container holding employer and dates
            // as two body2 lines.
            builder.AddAttribute(3, "TitleContent", (RenderFragment)(header =>
            {
                AddText(header, Typo.h5, title);
                AddContainer(header, details =>
                {
                    AddText(details, Typo.body2, employer);
                    AddText(details, Typo.body2, dates);
                });
            }));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenComponent<MudPaper>(0);
                body.AddAttribute(1, "Class", "pa-6");
                body.AddAttribute(2, "ChildContent", (RenderFragment)(paper =>
                {
                    // This inner panel group is nested inside the job panel, and with
                    // MultiExpansion set, any number of duties can be open at once.
                    paper.OpenComponent<MudExpansionPanels>(0);
                    paper.AddAttribute(1, "Class", "pa-0");
                    paper.AddAttribute(2, "MultiExpansion", true);
                    paper.AddAttribute(3, "ChildContent", (RenderFragment)(panels =>
                    {
                        // The duties array is captured by the lambda, so the loop runs each time
                        // the panel group renders. An empty array leaves the group with no panels.
                        foreach (var duty in duties)
                        {
                            AddDuty(panels, duty);
                        }
                    }));
                    paper.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void AddDuty(RenderTreeBuilder builder, Duty duty)
        {
            // No Expanded is set, so duty panels use the MudExpansionPanel default.
            builder.OpenComponent<MudExpansionPanel>(0);
            // Summary becomes the clickable title, and the paragraphs appear only in the
            // collapsible body.
            builder.AddAttribute(1, "TitleContent", (RenderFragment)(title => AddText(title, Typo.h6, duty.Summary)));
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                // Each paragraph is its own MudText, so a Duty with no paragraphs renders a title
                // with an empty body.
                foreach (var paragraph in duty.Paragraphs)
                {
                    AddText(body, Typo.body2, paragraph);
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Only forwards the two strings as component parameters; how they are displayed depends on
        /// Cheevo.
        /// </summary>
        private static void AddAchievement(RenderTreeBuilder builder, string header, string content)
        {
            builder.OpenComponent<Cheevo>(0);
            builder.AddAttribute(1, "Header", header);
            builder.AddAttribute(2, "Content", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Shared wrapper for the top-level sections and the job header details, giving each the
        /// same pa-2 padding.
        /// </summary>
        private static void AddContainer(RenderTreeBuilder builder, RenderFragment content)
        {
            builder.OpenComponent<MudContainer>(0);
            builder.AddAttribute(1, "Class", "pa-2");
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddText(RenderTreeBuilder builder, Typo typo, string text)
        {
            builder.OpenComponent<MudText>(0);
            builder.AddAttribute(1, "Typo", typo);
            // AddContent encodes the string, so characters such as < or & appear literally rather
            // than as markup; AddMarkupText is the path for HTML.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
        }

        private static void AddMarkupText(RenderTreeBuilder builder, Typo typo, string markup)
        {
            builder.OpenComponent<MudText>(0);
            builder.AddAttribute(1, "Typo", typo);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(0, markup)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Holds one duty's data; both properties are get-only, and Paragraphs keeps the same array
        /// the constructor received, including the params array built from the call.
        /// </summary>
        private sealed class Duty
        {
            public Duty(string summary, params string[] paragraphs)
            {
                Summary = summary;
                Paragraphs = paragraphs;
            }

            public string Summary { get; }

            public string[] Paragraphs { get; }
        }
    }
}
