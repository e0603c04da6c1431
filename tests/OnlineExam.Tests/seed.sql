-- The tests' rows, run by the SQL Server stand-in after db/schema.sql. Each test has its own exam.
insert into Admin_Creation (comp_name) values ('Test Exams Ltd');
insert into branch_creation (Branch_Code, Branch_Name) values ('1', 'Head Office'), ('2', 'Examinations');
insert into Profile_creation (Emp_code, Emp_name, Password, Branch_Name, Rights) values
    ('staff1', 'Sam Staff', 'secret', 'Examinations', 'A'),
    ('staff2', 'Pat Staff', 'secret', 'Examinations', 'A');
insert into Question_upload_status (Question_id, Company_Code, Job_id, Exam_Date, Exam_start, Candidate_Code, User_Code)
    values ('Q9', 'C1', 'JOB9', '2027-02-01 00:00:00', '10:00AM', 'CAND9@JOB9@EX9@C1', 'ACC9');

insert into JobExamDetails (ComUid, JobID, ExamID, NoOfSlot, ExamRequestUser) values
    ('C1', 'JOB1', 'EXOPEN', '0', '3'),
    ('C1', 'JOBS', 'EXSLOT', '0', '3'),
    ('C1', 'JOBS', 'EXRULE', '0', '3'),
    ('C1', 'JOBP', 'EXPICK', '0', '3'),
    ('C1', 'JOBB', 'EXBOOK', '0', '3'),
    ('C1', 'JOBD', 'EXDUP', '0', '3'),
    ('C1', 'JOBL', 'EXLIMIT', '0', '3'),
    ('C1', 'JOBL', 'EXLIMIT2', '0', '3'),
    ('C1', 'JOBG', 'EXGRID', '1', '4'),
    ('C1', 'JOBF', 'EXFIN', '1', '3'),
    ('C1', 'JOBN', 'EXNAV', '0', '5'),
    ('C1', 'JOBQ', 'EXQ3', '0', '3'),
    ('C1', 'JOBQ', 'EXQ4', '1', '4'),
    ('C1', 'JOBQ', 'EXQ6', '1', '6'),
    ('C1', 'JOBC', 'EXCOUNT', '1', '5'),
    ('C1', 'JOBO', 'EXOWN', '1', '5'),
    ('C1', 'JOBA', 'EXADM', '1', '5'),
    ('C1', 'JOBR', 'EXREP', '1', '5');

-- A time slot already holding two exams on 01/12/2027, and the booked slot of EXGRID.
insert into BookExamSlot (SlotNo, TimeSlot, ScheduledExam, DateOfExam) values
    ('1', '09:00AM - 10:00AM', 2, '2027-01-12 00:00:00'),
    ('3', '11:00AM - 12:00PM', 3, '2027-01-14 00:00:00'),
    ('2', '10:00AM - 11:00AM', 1, '2027-01-13 00:00:00');
insert into ExamSchedule (ComUID, JobID, ExamID, TotalCandidate, CandidatePerSlot, NoOfSlot, TotalQuestion, ExamDate, StartTime, EndTime) values
    ('C1', 'JOBG', 'EXGRID', 30, 30, 'Slot 1', 5, '2027-01-13 00:00:00', '10:00AM', '11:00AM'),
    ('C1', 'JOBC', 'EXCOUNT', 30, 30, 'Slot 1', 3, '2027-01-20 00:00:00', '09:00AM', '10:00AM');
insert into Exam_SlotDetails (ExamID, SlotNo, SlotDate, SelectedSlot) values ('EXGRID', '2', '2027-01-13 00:00:00', 'Slot 1');

-- Question counts already confirmed: EXOWN owes 2 Math questions, EXADM 2 Math and 1 English,
-- EXREP has 12 own questions.
insert into Exam_typewise_questn (JobID, ExamID, QuestionType, NumberofQuestion, DueQuestionEntry, CompanyID, StartIndex, EndIndex, QuestionEntryNo, QuestionUploadstatus) values
    ('JOBO', 'EXOWN', 'Math', 1, 2, 'C1', 1, 2, null, '1'),
    ('JOBA', 'EXADM', 'Math', 1, 2, 'C1', 1, 2, null, '1'),
    ('JOBA', 'EXADM', 'English', 1, 1, 'C1', 3, 3, null, '1'),
    ('JOBR', 'EXREP', 'Math', 3, 3, 'C1', 1, 15, 12, '1');
insert into Exam_Question (CompanyID, JobID, ExamID, QuestionNo, QuestionType, QuestionText, QuestionImage, Ans_option_a, Ans_option_b, Ans_option_c, Ans_option_d, Ans_option_e, Answer, Ques_status) values
    ('C1', 'JOBR', 'EXREP', 1, 'Math', 'Own question 1', 'N/A', '1', '2', '3', '4', '5', 'b', '0'),
    ('C1', 'JOBR', 'EXREP', 2, 'Math', 'Own question 2', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 3, 'Math', 'Own question 3', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 4, 'Math', 'Own question 4', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 5, 'Math', 'Own question 5', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 6, 'Math', 'Own question 6', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 7, 'Math', 'Own question 7', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 8, 'Math', 'Own question 8', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 9, 'Math', 'Own question 9', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 10, 'Math', 'Own question 10', 'N/A', '1', '2', '3', '4', '5', 'a', '0'),
    ('C1', 'JOBR', 'EXREP', 11, 'Math', 'Own question 11', '~/OnlineExamSystem/image/q11.jpg', '1', '2', '3', '4', '5', 'e', '0'),
    ('C1', 'JOBR', 'EXREP', 12, 'Math', 'Own question 12', 'N/A', '1', '2', '3', '4', '5', 'c', '0');

insert into Exam_QuestionUpload (CompanyID, QuestionType, QuestionText, QuestionImage, Ans_option_a, Ans_option_b, Ans_option_c, Ans_option_d, Ans_option_e, Answer) values
    ('Administrator', 'Math', 'Admin math 1', 'N/A', '1', '2', '3', '4', '5', 'a'),
    ('Administrator', 'Math', 'Admin math 2', 'N/A', '1', '2', '3', '4', '5', 'b'),
    ('Administrator', 'Math', 'Admin math 3', 'N/A', '1', '2', '3', '4', '5', 'c'),
    ('Administrator', 'English', 'Admin english 1', 'N/A', 'w', 'x', 'y', 'z', 'v', 'd'),
    ('Administrator', 'English', 'Admin english 2', 'N/A', 'w', 'x', 'y', 'z', 'v', 'a');
