/*
 * Copies wizard questions into a run of consecutive positions and can take the copies out again.
 * Execute clones each source question with a fresh id and inserts the clones from PositionToPaste
 * onward. Undo removes those clone objects, and Redo reinserts them at the same positions. Two
 * flags make Undo do nothing before Execute, and Redo do nothing before Undo.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards
{
    public class QuestionCopier
    {
        public Wizard Wizard { get; set; }
        public List<Question> QuestionsToCopy { get; set; }
        public List<Question> CopiedQuestions { get; set; }
        public int PositionToPaste { get; set; }

        private bool hasBeenDone;
        private bool hasBeenUndone;

        public QuestionCopier(Wizard wizard, List<Question> questionsToCopy, int positionToPaste)
        {
            Wizard = wizard;
            QuestionsToCopy = questionsToCopy;
            PositionToPaste = positionToPaste;
        }

        public void Execute()
        {
            // A new list is made on each Execute. Clone draws a new id from Wizard.NextId, so
            // running Execute again yields different copies.
            CopiedQuestions = new List<Question>();
            for (int i = 0; i < QuestionsToCopy.Count; i++)
            {
                Question questionToCopy = QuestionsToCopy[i];
                Question copiedQuestion = Clone(questionToCopy);
                CopiedQuestions.Add(copiedQuestion);
                // Inserting at PositionToPaste + i keeps the copies in source order. Example:
                // copying A and B to position 1 in [A,B,C] gives [A,A',B,C], then [A,A',B',B,C].
                Wizard.Questions.Insert(PositionToPaste + i, copiedQuestion);
            }
            hasBeenDone = true;
        }

        public void Undo()
        {
            if (!hasBeenDone)
            {
                return;
            }
            // Removal is by object, so questions added or moved since Execute do not change which
            // entries are removed.
            foreach (var copiedQuestion in CopiedQuestions)
            {
                Wizard.Questions.Remove(copiedQuestion);
            }
            hasBeenUndone = true;
        }

        public void Redo()
        {
            if (!hasBeenUndone)
            {
                return;
            }
            // Redo reuses the existing clones, so their ids match those recorded by Execute.
            for (int i = 0; i < CopiedQuestions.Count; i++)
            {
                Question copiedQuestion = CopiedQuestions[i];
                Wizard.Questions.Insert(PositionToPaste + i, copiedQuestion);
            }
        }

        private Question Clone(Question question)
        {
            // Only the Id is new; the scalar fields are carried over from the source question.
            Question clone = new Question
                {
                    Id = Wizard.NextId(),
                    Default = question.Default,
                    Guidance =  question.Guidance,
                    Heading =  question.Heading,
                    SubHeading =  question.SubHeading,
                    Text =  question.Text,
                    Type =  question.Type,
                };
        
            foreach (Rule rule in question.Rules)
            {
                // Each rule keeps the QuestionId it refers to, so a cloned rule still points at
                // the same question as the original.
                Rule ruleClone = new Rule(rule.QuestionId, rule.Answer);
                clone.Rules.Add(ruleClone);
            }

            foreach (Lookup lookup in question.Lookups)
            {
                Lookup lookupClone = new Lookup(lookup.Name, lookup.DefaultValue);
                // Inputs are rebuilt from their question ids. Each Output is rebuilt from the
                // source output's Inputs and Value as given.
                lookup.Inputs.ForEach(input => lookupClone.Inputs.Add(new Input(input.QuestionId)));
                lookup.Outputs.ForEach(output => lookupClone.Outputs.Add(new Output(output.Inputs, output.Value)));
                clone.Lookups.Add(lookupClone);
            }
        
        
            foreach (Response response in question.Responses)
            {
                // NextQuestionId is copied unchanged, so the clone's responses branch to the same
                // questions as the original's.
                Response responseClone = new Response(response.Answer)
                    {
                        NextQuestionId = response.NextQuestionId
                    };
                foreach (XmlNode action in response.ActionNodes)
                {
                    // CloneNode(true) deep-copies each action node, so later edits to the clone's
                    // actions leave the source response untouched.
                    responseClone.ActionNodes.Add(action.CloneNode(true));
                }
                clone.Responses.Add(responseClone);
            }

            return clone;
        }
    }
}
